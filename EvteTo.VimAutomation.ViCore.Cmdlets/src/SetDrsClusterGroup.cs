/*
 * Adds virtual machines to, or removes them from, an existing DRS cluster group, and does the same
 * for hosts; each pipeline input is one group. Validation happens in two stages. Before any
 * record, exactly one of Add or Remove must be given. For each record, the supplied VMs or hosts
 * are checked against the group's own cluster. GetMoListFromCmdletParameter names the group as the
 * target object, and DoWork makes one SetDrsClusterGroup service call with either the VM list or
 * the host list, returning any task it gets back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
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
   [Cmdlet(VerbsCommon.Set, "DrsClusterGroup", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(DrsClusterGroup))]
   public class SetDrsClusterGroup : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region constants

      /// <summary>
      /// VM belongs only to the first parameter set and VMHost only to the second, so one
      /// invocation carries VMs or hosts, never both.
      /// </summary>
      private const string VMGROUP_PARAMSET_NAME = "DrsClusterVMGroup";

      private const string VMHOSTGROUP_PARAMSET_NAME = "DrsClusterVMHostGroup";

      #endregion

      #region parameters

      /// <summary>
      /// This parameter is in both parameter sets and each pipeline record is one group; its
      /// Cluster is used by validation and its Name by the confirmation text.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(DrsClusterVMGroup), typeof(DrsClusterVMHostGroup) })]
      public DrsClusterGroup DrsClusterGroup { get; set; }

      [Parameter(Position = 1, ParameterSetName = VMGROUP_PARAMSET_NAME)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(VirtualMachine) })]
      public VirtualMachine[] VM { get; set; }

      [Parameter(Position = 1, ParameterSetName = VMHOSTGROUP_PARAMSET_NAME)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(VMHost) })]
      public VMHost[] VMHost { get; set; }

      [Parameter]
      public SwitchParameter Add { get; set; }

      [Parameter]
      public SwitchParameter Remove { get; set; }

      [Parameter]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      #endregion  

      #region BaseCmdlet overrides

      protected override bool ShouldRunAsync => RunAsync;

      protected override Type[] AffectedObjectTypes => null;

      private void ValidateAddRemoveParams()
      {
         // Exclusive-or rejects both the "neither" and the "both" cases. With -Add and -Remove
         // together, true ^ true is false, the negation is true, and the exception is thrown. With
         // exactly one switch the check passes.
         if (!(Add.IsPresent ^ Remove.IsPresent))
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                       "Core_SetDrsClusterGroup_ValidateAddRemoveParams",
                       EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.Logic,
                       null,
                       null,
                       typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                       ResourceHelper.ResourceService);
         }
      }

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // The base validation runs first; the Add/Remove check then adds its own rule on top of
         // it.
         base.TryValidateParameterList_OnBeginProcessing();

         this.ValidateAddRemoveParams();
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Validate VM
         ParameterValidationUtil.ValidateVMInCluster(VM, this.DrsClusterGroup.Cluster);
         // Validate VMHost
         ParameterValidationUtil.ValidateVMHostInCluster(this.VMHost, this.DrsClusterGroup.Cluster);
         
         return true;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // The single group from this record is the only target, so the list always holds one
         // item. It is converted to interop form and reported under the parameter name
         // DrsClusterGroup.
         var moUiList = new List<EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore>();
         parameterName = null;

         moUiList.Add(DrsClusterGroup);
         parameterName = "DrsClusterGroup";

         moList = moUiList.Count > 0 ? EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(moUiList) : null;
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<VIObjectCoreInterop> moList)
      {
         var retVal = new List<TaskInterop>();
         string actionCaption = Strings.Core_SetDrsClusterGroup_DoWork_ActionCaption;
         // The same text, the operation name plus the group's name, serves as both the
         // ShouldProcess description and the warning.
         string shouldMessageProcessingTarget = string.Format(Strings.Core_SetDrsClusterGroup_DoWork_ActionMessage,
                                                              Strings.Core_SetDrsClusterGroup_OperationName,
                                                              DrsClusterGroup.Name);
         try
         {
            if (ShouldProcess(shouldMessageProcessingTarget, shouldMessageProcessingTarget, actionCaption))
            {
               TaskInterop task = null;

               // Determine the type of group operation
               SetDrsClusterGroupOperationType cgOperationType = Add.IsPresent ? SetDrsClusterGroupOperationType.AddItems : SetDrsClusterGroupOperationType.RemoveItems;               

               // VMs are checked before hosts, and the parameter sets let at most one branch have
               // data. Members of either kind are converted to generic inventory items, so the
               // same service method serves both.
               if (VM.HasValue())
               {
                  task = client.ComputeResourceService.SetDrsClusterGroup(
                           MoHelper.ConvertToVersion<DrsClusterGroupInterop>(this.DrsClusterGroup), 
                           MoHelper.ConvertToVersion<InventoryItemInterop>(this.VM).Cast<InventoryItemInterop>().ToList(),
                           cgOperationType,
                           RunAsync);
               }
               else if (VMHost.HasValue())
               {
                  task = client.ComputeResourceService.SetDrsClusterGroup(
                           MoHelper.ConvertToVersion<DrsClusterGroupInterop>(this.DrsClusterGroup),
                           MoHelper.ConvertToVersion<InventoryItemInterop>(this.VMHost).Cast<InventoryItemInterop>().ToList(),
                           cgOperationType,
                           RunAsync);
               }

               // If neither list has values or the service returns no task, nothing is added and
               // an empty list is returned.
               if (task != null)
               {
                  retVal.Add(task);
               }
            }
         }
         catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException e)
         {
            // Only VimException is caught and handed to the core error service; any other
            // exception propagates out of DoWork.
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
         }

         return retVal;
      }

      #endregion
   }
}
