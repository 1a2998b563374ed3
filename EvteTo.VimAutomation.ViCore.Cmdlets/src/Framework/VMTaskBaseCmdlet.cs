/*
 * Base for cmdlets that act on a set of virtual machines. The VM parameter takes them from
 * position 0 or the pipeline, and GetMoListFromCmdletParameter hands them to the base class as
 * interop objects under the parameter name VM. A derived cmdlet passes a list of such objects and
 * its own work delegate to DoWorkOnEachVM, which collects the tasks the delegate starts.
 */
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
    public abstract class VMTaskBaseCmdlet : BaseCmdlet
    {
        /// <summary>
        /// Starts as DefaultVmValue.ArrayInstance instead of null, so before binding the field is
        /// non-null and GetMoListFromCmdletParameter takes its conversion branch.
        /// </summary>
        private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;
        private VIServer[] _server;

        protected VMTaskBaseCmdlet()
        {
        }
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ProviderContext(SearchUp = false, AcceptableType = typeof(VirtualMachine))]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(VirtualMachine))]
        [ValidateNotNullOrEmpty]
        public VirtualMachine[] VM
        {
            get
            {
                return _vm;
            }
            set
            {
                _vm = value;
            }
        }

        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get
            {
                return _server;
            }
            set
            {
                _server = value;
            }
        }
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // A null _vm yields a null list rather than an empty one; otherwise each machine is
            // converted to VirtualMachineInterop and copied into an array.
            moList = _vm != null ? MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm)
                .ToArray()
                : null;
            parameterName = "VM";
            isServerParameterObnOnly = true;
        }

        /// <summary>
        /// Runs the work on each virtual machine the user confirms and returns the tasks started; a
        /// failure on one machine is reported as a non-terminating error and the rest still run.
        /// </summary>
        protected List<ViCore.Interop.V1.Task.TaskInterop> DoWorkOnEachVM(List<ViCore.Interop.V1.VIObjectCoreInterop> moList,
            System.Func<VirtualMachineInterop, ViCore.Interop.V1.Task.TaskInterop> work)
        {
            var tasks = new List<ViCore.Interop.V1.Task.TaskInterop>();
            foreach (VirtualMachineInterop vm in CommonUtil.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, VirtualMachineInterop>(CommonUtil.NullToDefault(moList)))
            {
                // ShouldProcess receives the machine name and _opName, so -WhatIf and -Confirm
                // apply per machine; a declined machine runs no work and adds no task.
                if (ShouldProcess(vm.Name, _opName))
                {
                    try
                    {
                        var task = work(vm);
                        // The delegate may return null when it starts no task, and such results
                        // are left out of the returned list.
                        if (task != null)
                        {
                            tasks.Add(task);
                        }
                    }
                    catch (Sdk.Types.V1.ErrorHandling.VimException.VimException e)
                    {
                        // Only VimException is turned into a non-terminating error here; any other
                        // exception leaves the loop, and the tasks gathered so far are not
                        // returned.
                        _messageHelper.WriteNonTerminatingError(e);
                    }
                }
            }

            return tasks;
        }
    }
}
