#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
    /// <summary>
    /// <para type="synopsis">Retrieves the specified virtual network adapters.</para>
    /// <para type="description">The Get-NetworkAdapter cmdlet retrieves the specified virtual network adapters.</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Id)</para>
    /// <para type="link">(Get-VICommonParameterHelp -Online:$false -ParameterName Server)</para>
    /// <para type="link">(Get-VirtualMachine)</para>
    /// <para type="link">(New-Template)</para>
    /// <para type="link">(Get-Template)</para> 
    /// <para type="link">(Get-VirtualMachineGuest)</para> 
    /// <para type="link">(Get-VirtualSwitch)</para>
    /// <para type="link">(Get-VMHostNetworkAdapter)</para>
    /// <para type="link">(New-VM)</para>
    /// <para type="link">(Get-HardDisk)</para>
    /// <para type="link">(New-VM)</para>
    /// <para type="link">(Get-VM)</para>
    /// <para type="link">(Get-VMHostPhysicalNic)</para>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-NetworkAdapter -VM "VM_01"
    ///     </code>
    ///     <para>
    ///         Gets the specified network adapters for the virtual machine named "VM_01" 
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-NetworkAdapter -Inventory (Get-Inventory -Datacenter "Datacenter_01")
    ///     </code>
    ///     <para>
    ///         Gets the network adapters for all virtual machines in the specified datacenter.
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-VMHost -Name "Host_01" | Get-NetworkAdapter -VM "VM_01"
    ///     </code>
    ///     <para>
    ///         Get the network adapter for the virtual machine named "VM_01", located on the virtual machine host named "Host_01" 
    ///     </para>
    /// </example>
    /// <example>
    ///     <code>
    ///         PS C:\> Get-VM -Name "VM_01" | Get-NetworkAdapter
    ///     </code>
    ///     <para>
    ///         Get network adapter for the virtual machine named "VM_01". 
    ///     </para>
    /// </example>
    [Cmdlet(VerbsCommon.Get, "NetworkAdapter",DefaultParameterSetName="VirtualDeviceGetter", 
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (NetworkAdapter))]
    public class GetNetworkAdapter : VirtualDeviceGetter, ParallelConnectionExecutor
    {
        /// <summary>
        /// Set name for pipeline related-object input; every other parameter belongs to the
        /// VirtualDeviceGetter set, which is the default.
        /// </summary>
        private const string RelatedObjectParamSet = "RelatedObject";

        [Parameter(ParameterSetName = "VirtualDeviceGetter")]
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
        /// Mandatory only within its own set, so a plain call without pipeline input still binds to
        /// the default set.
        /// </summary>
        [Parameter(ParameterSetName = RelatedObjectParamSet,
            Mandatory = true,
            ValueFromPipeline = true)]
        public NetworkAdapterRelatedObjectBase[] RelatedObject { get; set; }

        [Parameter(ParameterSetName = "VirtualDeviceGetter")]
        [ObnArgumentTransformation(typeof(VIServer), Critical=true)]
        public new VIServer[] Server { get; set; }

        protected override void ProcessRecordErrorHandled()
        {
            if (ParameterSetName == RelatedObjectParamSet)
            {
                GetRelatedNetworkAdapters();
                // Returning here keeps related-object input away from the base processing and the
                // parallel workers.
                return;
            }
            else
            {
                base.ProcessRecordErrorHandled();
            }
        }

        /// <summary>
        /// Writes the network adapters of each related object. Entries that are not
        /// NetworkAdapterRelatedObject are skipped, and a VimException for one entry is reported
        /// without stopping the rest.
        /// </summary>
        private void GetRelatedNetworkAdapters()
        {
            foreach (var relatedObject in RelatedObject)
            {
                var nicRelatedObject = relatedObject as NetworkAdapterRelatedObject;
                if (nicRelatedObject != null)
                {
                    try
                    {
                        var nics = nicRelatedObject.ToNetworkAdapter();
                        foreach (var nic in nics)
                            WriteObject(nic);
                    }
                    catch (VimException vimException)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    }
                }
            }
        }

        #region Cmdlet logic

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in GetNetworkAdapterWorker class");
        }

        #endregion

        #region IParallelConnectionExecutor methods

        public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkObjectCoreInterop> moList)
        {
            return new GetNetworkAdapterWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkObjectCoreInterop, VIObjectCoreInterop>(moList), Name, Id);
        }

        public void WriteOutput(object obj)
        {
            WriteObject(obj);
        }
        #endregion
    }

    /// <summary>
    /// Per-connection worker for Get-NetworkAdapter. Unlike the hard-disk worker, it sends every
    /// uid, and an empty list is passed as it is rather than as null.
    /// </summary>
    public class GetNetworkAdapterWorker : CmdletWorker
    {
        private readonly string[] _name;
        private readonly string[] _id;

        public GetNetworkAdapterWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name, string[] id)
            : base(outputSink, connectionId, moList)
        {
            _name = name;
            _id = id;
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            var uidList = new List<string>();
            foreach (var mo in moList)
            {
                uidList.Add(mo.Uid);               
            }
            try
            {
                foreach (var nic in Client.VirtualDeviceService.GetVirtualNetworkAdapter(uidList, null, _name, _id))
                {
                    WriteOutput(nic);
                }
            }
            catch (VimException vimException)
            {
                CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
            return null;
        }                
    }
}
