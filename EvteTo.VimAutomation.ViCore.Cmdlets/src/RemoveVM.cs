using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// This cmdlet removes the virtual machines from the inventory. 
    /// This cmdlet only removes the virtual machines from the inventory but
    /// does not delete the virtual machine from disk.
    /// In order to delete the virtual machine from disk, —DeletePermanently 
    /// argument needs to be passed in.
    /// </summary>
    [Cmdlet(VerbsCommon.Remove, "VM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(void))]
    public class RemoveVM : VMTaskBaseCmdlet
    {
        #region Parameters

        /// <summary>
        /// Parameter to control whether the virtual machine should be deleted
        /// from the disk or not.
        /// </summary>
        [Parameter]
        [Alias("DeleteFromDisk")]
        public SwitchParameter DeletePermanently
        {
            get
            {
                return _deletePermanently;
            }
            set
            {               
                _deletePermanently = value;

                // Only a true value switches the prompt text to the delete-from-disk wording.
                // False keeps the inventory text set in the constructor.
                if (_deletePermanently)
                {
                    _opName = ResourceHelper.ResourceService.GetString("Core_RemoveVm_OperationName_RemoveFromDisk");
                }
            }
        }

        /// <summary>
        /// Parameter to show if the command will block until the (possibly long-running) 
        /// action call has finished.
        /// </summary>
        [Parameter]
        public SwitchParameter RunAsync
        {
            get
            {
                return _runAsync;
            }
            set
            {
                _runAsync = value;
            }
        }

        #endregion

        /// <summary>
        /// Backing field for DeletePermanently parameter
        /// </summary>
        private bool _deletePermanently;

        /// <summary>
        /// Shows if the command will block until the (possibly long-running) 
        /// action call has finished.
        /// </summary>
        private bool _runAsync;

        /// <summary>
        /// The same value is passed for every machine, so all removals in one call are either
        /// waited on or none are.
        /// </summary>
        protected override bool ShouldRunAsync
        {
            get { return _runAsync; }
        }

        // Constructor.
        public RemoveVM()
        {
            // This is the default prompt text, set before parameter binding, which may replace it.
            _opName = ResourceHelper.ResourceService.GetString("Core_RemoveVm_OperationName_RemoveFromInventory");  
        }


        #region Overrides

     
        protected override Type[] AffectedObjectTypes
        {
            get
            {
                return new[] { typeof(VirtualMachine) };
            }
        }


        /// <summary>
        /// Remove the virtual machines given as an input.
        /// </summary>
        /// <param name="moList">The virtual machines instances to remove.</param>
        /// <param name="client">The client to be used.</param>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // A null list counts as empty: there is no prompt, no removal and an empty task list.
            List<VirtualMachineInterop> virtualMachines = (moList ?? new List<VIObjectCoreInterop>()).DowncastList<VIObjectCoreInterop, VirtualMachineInterop>();
            List<VirtualMachineInterop> vmList = new List<VirtualMachineInterop>();

            // Every machine is confirmed before any is removed, so no machine is removed until all
            // prompts are answered. A declined machine is simply left out.
            foreach (VirtualMachineInterop virtualMachine in virtualMachines)
            {
                string msg = String.Format(ResourceHelper.ResourceService.GetString("Core_RemoveVm_DoWork_ActionMessage"), _opName, virtualMachine.Name);
                if (ShouldProcess(msg, msg, ResourceHelper.ResourceService.GetString("Core_RemoveVm_DoWork_ActionCaption")))
                {
                    vmList.Add(virtualMachine);
                }
            }
            
            List<TaskInterop> tasks = new List<TaskInterop>(vmList.Count);
            foreach (VirtualMachineInterop vm in vmList)
            {
                // Each failure is reported as a non-terminating error and the remaining machines
                // are still removed, so the result holds only tasks that were started. A
                // VimException goes through the cmdlet's own message helper; any other exception
                // goes through the static helper with the client's connection id.
                try
                {
                    tasks.Add(client.VmService.RemoveVM(vm, DeletePermanently, ShouldRunAsync));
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

            return tasks;
        }
        #endregion


    }
}
