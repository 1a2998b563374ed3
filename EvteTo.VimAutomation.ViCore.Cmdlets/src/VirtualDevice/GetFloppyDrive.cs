using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
    /// <summary>
    /// <para type="synopsis">Retrieves the specified virtual floppy drives.</para>
    /// <para type="description">The Get-FloppyDrive cmdlet retrieves the specified virtual floppy drives.</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Id)</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Server)</para>
    /// <para type="link">(Get-VirtualMachine)</para>
    /// <para type="link">(New-Template)</para>
    /// <para type="link">(Get-Template)</para> 
    /// <para type="link">(Get-VirtualMachineGuest)</para> 
    /// <para type="link">(Get-VirtualSwitch)</para>
    /// <para type="link">(Get-VMHost)</para>
    /// <para type="link">(Get-VMHostNetwork)</para>
    /// <para type="link">(New-VM)</para>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-FloppyDrive -VM "VM_01"
    ///     </code>
    ///     <para>
    ///         Gets the specified virtual floppy drives for the virtual machines named "VM_01" 
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-FloppyDrive -Inventory (Get-Inventory -Datacenter "Datacenter_01")
    ///     </code>
    ///     <para>
    ///         Gets the floppy drives for all virtual machines in the specified datacenter.
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-VMHost -Name "Host_01" | Get-FloppyDrive -VM "VM_01"
    ///     </code>
    ///     <para>
    ///         Gets the floppy drives for the virtual machines named "VM_01", located on the virtual machine host named "Host_01" 
    ///     </para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "FloppyDrive",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(FloppyDrive))]
    public class GetFloppyDrive : VirtualDeviceGetter, ParallelConnectionExecutor
    {                        
        /// <summary>
        /// Hides the base Id so it can carry its own attributes; the setter keeps the earlier value
        /// in _previousIdValue before overwriting it.
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public new string[] Id
        {
            [DebuggerStepThrough]
            get { return _id; }
            set
            {
                _previousIdValue = _id;
                _id = value;
            }
        }

        /// <summary>
        /// Redeclared with the critical server transformation, so a server name that cannot be
        /// resolved stops the cmdlet rather than being skipped.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public new VIServer[] Server { get; set; }

        #region Cmdlet logic

        /// <summary>
        /// Never reached for this cmdlet, because the parallel executor hands each connection to a
        /// worker made by CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetFloppyDriveWorker class");
        }

        #endregion

        #region IParallelConnectionExecutor methods

        /// <summary>
        /// Called once per server connection; the Sdk-level object list is downcast to the ViCore
        /// type the worker expects, and the cmdlet's Name and Id are copied into the worker.
        /// </summary>
        public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkObjectCoreInterop> moList)
        {
            return new GetFloppyDriveWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkObjectCoreInterop, VIObjectCoreInterop>(moList), Name, Id);
        }

        /// <summary>
        /// Workers send their results back through here, so WriteObject is called from the cmdlet
        /// and not from the worker itself.
        /// </summary>
        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion
    }

    /// <summary>
    /// Per-connection worker for Get-FloppyDrive; it only keeps the name and id filters it was
    /// given and reads nothing else from the cmdlet.
    /// </summary>
    public class GetFloppyDriveWorker : CmdletWorker
    {
        private readonly string[] _name;
        private readonly string[] _id;

        public GetFloppyDriveWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] id)
            : base(outputSink, connectionId, moList)
        {
            _name = name;
            _id = id;
        }

        /// <summary>
        /// Collects the uid of every object in the list, keeping duplicates and order, and asks the
        /// device service for matching floppy drives in a single call.
        /// </summary>
        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            var uidList = new List<string>();
            foreach (var mo in moList)                
                uidList.Add(mo.Uid);

            foreach (var floppyDrive in Client.VirtualDeviceService.GetVirtualFloppyDrive(uidList, null, _name, _id))
            {
                WriteOutput(floppyDrive);
            }                
            // Returns null because the lookup starts no tasks.
            return null;
        }
    }
}
