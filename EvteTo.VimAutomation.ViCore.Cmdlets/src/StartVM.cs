using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    #region Start
    #region VM
    /// <summary>
    /// <para type="synopsis">Powers on virtual machines.</para>
    /// <para type="description">The Start-VM cmdlet powers on one or more virtual machines.</para>
    /// <example>
    ///     <code>Get-VM "VM002" | Start-VM</code>
    ///     <para>This command will power on the virtual machine named "VM002".</para>
    /// </example>
    /// <example>
    ///     <code>Get-VM "VM*" -Location "Lib*" | Start-VM</code>
    ///     <para>This command will power on virtual machines that are located in folders that start with "Lib" and whose names start with "VM".</para>
    /// </example>
    /// <example>
    ///    <code>Start-VM -Server $viServer2 -VM $vm</code>
    ///    <para>This command will power on the virtual machine represented by the provided View API managed object to the specified connection object.</para>
    /// </example>
    /// </summary>
    [Cmdlet(VerbsLifecycle.Start, Metadata.VM, SupportsShouldProcess = true, ConfirmImpact=ConfirmImpact.Medium)]
    [OutputType(typeof(VirtualMachine))]
    public class StartVM : VMTaskBaseCmdlet
    {
        #region VIObjectByVIContainerCmdletBase2 Overrides

        /// <summary>
        /// Gets the main type of the cmdlet.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            // Tells the base class that this cmdlet acts on virtual machines.
            get { return new[] {typeof (VirtualMachine)}; }
        }

        #endregion
        #region Constructors

        public StartVM()
        {
            // The operation name is loaded from resources at construction time for use by the task
            // base class.
            _opName = ResourceHelper.ResourceService.GetString("Core_StartVm_Ctor_OperationName");
        }
        #endregion
        #region Parameters

        private  bool _runAsync;
        /// <summary>
        /// <para type="description">Setting this to true will override the behavior of running in synchronous mode when a single object is selected for an operation. Running asynchronously will return immediately with the task opertaions performed as background work.</para>
        /// </summary>
        [Parameter]
        public SwitchParameter RunAsync
        {
            get { return _runAsync; }
            set { _runAsync = value; }
        }

        /// <summary>
        /// The base class decides sync or async from this value. By default a single selected
        /// object runs synchronously, and the switch forces asynchronous task execution.
        /// </summary>
        protected override bool ShouldRunAsync
        {
            get { return _runAsync; }
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            return DoWorkOnEachVM(moList, vm => client.VmService.StartVM(vm, ShouldRunAsync));
        }

        #endregion
    }
    #endregion
    #endregion
}
