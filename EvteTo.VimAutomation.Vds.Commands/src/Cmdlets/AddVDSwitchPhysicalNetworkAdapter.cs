using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
    /// <summary>
    /// <para type="synopsis">
    /// Adds one or more physical adapter to the DistributedSwitch.  
    /// With this cmdlet you can move a physical network adapter from a Host Network or a Distributed switch
    /// to the destination Distributed switch.
    /// </para>
    /// 
    /// <para type="description">
    /// The Add-VDSwitchPhysicalNetworkAdapter cmdlet adds a physical network adapter and 
    /// optionally virtual network adapter(s) to a DistributedSwitch.
    /// 
    /// The parameter sets allows you to add physical nic to a Distributed switch from a NetworkAdapter, 
    /// a NetworkAdapter with virtual NetworkAdapter or a Virtual NetworkAdapter  while migrating a vmkernel adapter.
    /// The cmdlet support both VSS-VDS and VDS-VDS transitions.
    /// In case of vds to vss migration, the following parameters will be same for both host network and distributed switch
    /// 1) IP addressing
    /// 2) Network address translation
    /// 3) MTU
    /// 4) Management Traffic
    /// 5) VMotion Traffic
    /// 6) Fault Tolerance Logging 
    /// 7) Virtual SAN Traffic
    /// 8) Native vSphere Replication Traffic***
    /// 9) iSCSI Port Binding
    /// </para>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $pnic = Get-VMHostNetworkAdapter -VMHost 10.0.0.1 -Physical -Name "vmnic0"
    /// PS C:\> $network = Get-VirtualSwitch -DistributedSwitch "Distributed Switch"
    /// PS C:\> Add-VDSwitchPhysicalNetworkAdapter -VMHostPhysicalNic $pnic -DistributedSwitch $network -Confirm:$false
    /// </code>
    /// <para>
    /// The first command retrieves the object which represents the vmnic0 physical network adapter with name 'vmnic0' from host '10.0.0.1' and 
    /// stores it into the $pnic variable.
    /// The second command retrieves the Distributed switch with name 'Distributed Switch' and 
    /// stores it into the $network variable.
    /// The last command add the network adapter vmnic0 to the distributed switch.
    /// </para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $pnic = Get-VMHostNetworkAdapter -VMHost "10.0.0.1" -Physical -Name "vmnic0"
    /// PS C:\> $vmNetworkAdapter = Get-VMHostNetworkAdapter -VMHost "10.0.0.1" -Name "vmk0"
    /// PS C:\> $vdPortgroup = Get-VDPortGroup -VDSwitch "vds" -Name "pg"
    /// PS C:\> $network = Get-VirtualSwitch -DistributedSwitch "vds"
    /// PS C:\> Add-VDSwitchPhysicalNetworkAdapter -VMHostPhysicalNic $pnic -DistributedSwitch $network -VirtualNicPortgroup $vdPortgroup -VMHostVirtualNic $vmNetworkAdapter -Confirm:$false
    /// </code>
    /// <para>
    /// The first command retrieves the object which represents the physical network adapter with name 'vmnic0' from host '10.0.0.1' and 
    /// stores it into the $pnic variable.
    /// The second command retrieves the object which represents the virtual network adapter with name 'vmk0' from host '10.0.0.1' and 
    /// stores it into the $vmNetworkAdapter host variable.
    /// The third command retrieves the object which represents the port group with name 'pg' from the Distributed switch 'vds' and 
    /// stores it into the $vdPortgroup variable.
    /// The fourth command retrieves the Distributed switch with name 'vds' and 
    /// stores it into the $network variable.
    /// The last command adds the physical network adapter vmnic0 along with the virtual network adapter 'vmk0' to the Distributed switch.
    /// </para>
    /// </example>
    /// 
    /// <example>
    /// <code>
    /// PS C:\> $pnic = Get-VMHostNetworkAdapter -VMHost "10.0.0.1" -Physical -Name "vmnic0"
    /// PS C:\> $vmNetworkAdapter = Get-VMHostNetworkAdapter -VMHost "10.0.0.1" -Name "vmk0"
    /// PS C:\> $network = Get-VirtualSwitch -DistributedSwitch "vds"
    /// PS C:\> Add-VDSwitchPhysicalNetworkAdapter -VMHostPhysicalNic $pnic -DistributedSwitch $network -VMHostVirtualNic $vmNetworkAdapter -Confirm:$false
    /// </code>
    /// <para>
    /// The first command retrieves the object which represents the physical network adapter with name 'vmnic0' from host '10.0.0.1' and 
    /// stores it into the $pnic variable.
    /// The second command retrieves the object which represents the virtual network adapter with name 'vmk0' from host '10.0.0.1' and 
    /// stores it into the $vmNetworkAdapter host variable.
    /// The third command retrieves the Distributed switch with name 'vds' and
    /// stores it into the $network variable.
    /// The last command configures the physical network adapter vmnic0 along with the virtual network adapter 'vmk0' on the Distributed switch .
    /// </para>
    /// </example>
    /// </summary>
    [Cmdlet(VerbsCommon.Add,
      "VDSwitchPhysicalNetworkAdapter",
      SupportsShouldProcess = true, 
      ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(void))]
    public class AddVDSwitchPhysicalNetworkAdapter : VDCmdletBase
    {
        /// <summary>
        /// <para type="description">
        /// Specifies the physical network adapter to move to the Distributed switch
        /// </para>
        /// </summary>
        [Parameter(Mandatory = true, Position = 0)]
        [ValidateNotNullOrEmpty]
        [Alias("VMHostNetworkAdapter")]
        public PhysicalNic[] VMHostPhysicalNic { get; set; }

        /// <summary>
        /// <para type="description">
        /// The Distributed switch to which the network adapters are moved.
        /// </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 1)]
        [ObnArgumentTransformation(typeof(DistributedSwitch))]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public DistributedSwitch DistributedSwitch { get; set; }

        /// <summary>
        /// <para type="description">
        /// The port to warm migrate. The vmkernel adapter will be migrated on the provided Distributed switch port. This attribute must be used along with the VMHostVirtualNic parameter.
        /// </para>
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(VDPortgroup), ContextPrincipalName = "DistributedSwitch")]
        [ValidateNotNullOrEmpty]
        public VDPortgroup[] VirtualNicPortgroup { get; set; }

        /// <summary>
        /// <para type="description">
        /// The virtual network adapter to move to the Distributed switch.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostVirtualNic[] VMHostVirtualNic { get; set; } 

        /// <summary>
        /// <para type="description">
        /// Specifies the vCenter Server system on which you want to run the cmdlet. If no value is passed to this
        /// parameter, the command runs on the default servers. For more information about default servers, see the 
        /// description of Connect-VIServer.
        /// </para>
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server { get; set; }

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            base.TryValidateParameterList_OnBeginProcessing();

            // Port groups only give a target for virtual nics, so port groups without virtual nics
            // are rejected. Physical nics alone are a valid call.
            if (CommonUtil.IsEmpty(VMHostVirtualNic))
            {
                if (!CommonUtil.IsEmpty(VirtualNicPortgroup))
                {
                    //If VirtualNic is missing but VirtualNicPortgroup is specified, throw error.
                    throw ExceptionHelper.NewInvalidArgument(
                       "Vds_AddVDSwitchPhysicalNetworkAdapter_TryValidateParameterList_OnBeginProcessing_VirtualNicsMissing",
                       "VMHostVirtualNic"
                    );
                }
            }

            else
            {
                // The count check runs first, so a missing port group list is reported before the
                // host check.
                ValidateVirtualNicPortGroupsCount();
                // This check uses only the host ids already on the objects, so it needs no server
                // call.
                ValidateAllNicsBelongToOneHost(); 
            }
        }

        /// <summary>
        /// Validates if all objects which are passed in the move operation to belong
        /// to the same server if they belong to it.  
        /// </summary>
        private void ValidateAllObjectsBelongToTheSameServer()
        {
            // Every adapter and port group is compared with this switch's client, so an object
            // from another server stops the run before anything changes.
            EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop distributedSwitch = MoHelper.ConvertToVersion<EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop>(DistributedSwitch);

            if (VirtualNicPortgroup != null)
            {
                foreach (VDPortgroupInterop port in MoHelper.ConvertToVersion<VDPortgroupInterop>(VirtualNicPortgroup))
                {
                    // Port groups are checked without a name argument, unlike the nics below.
                    SharedParameterHelper.AssertSameClient(
                        port,
                        distributedSwitch.GetClient()
                    );
                }
            }

            if (VMHostVirtualNic != null)
            {
                foreach (HostVirtualNicInterop virtualNic in MoHelper.ConvertToVersion<HostVirtualNicInterop>(VMHostVirtualNic))
                {
                    SharedParameterHelper.AssertSameClient(
                       virtualNic,
                       virtualNic.Name,
                       distributedSwitch.GetClient()
                    );
                }
            }

            // Physical nics are always checked; the parameter is mandatory and non-empty.
            foreach (PhysicalNicInterop nic in MoHelper.ConvertToVersion<PhysicalNicInterop>(VMHostPhysicalNic))
            {
                SharedParameterHelper.AssertSameClient(
                    nic,
                    nic.Name,
                    distributedSwitch.GetClient()
                );
            }
        }

        /// <summary>
        /// Validates if all portgroups in lists belong to the same Distributed switch
        /// </summary>
        /// <param name="vdPortgroups">vd port groups to check</param>
        /// <param name="distributedSwitch">vd port groups should belong to</param>
        private void ValidateAllPortgroupsBelongToVDSwitch(IList<VDPortgroup> vdPortgroups, EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop distributedSwitch)
        {
            foreach (VDPortgroup portGroup in vdPortgroups)
            {
                // Only switch ids are compared, so a port group from another switch fails here
                // even if it has the same name as one on the target switch.
                if(portGroup.VDSwitch.Id != distributedSwitch.Id)
                {
                    throw ExceptionHelper.NewInvalidArgument(
                        "Vds_AddVDSwitchPhysicalNetworkAdapter_ValidateAllPortgroupsBelongToVDSwitch_PortFromDifferentSwitch",
                        "VirtualNicPortgroup",
                        portGroup.Name, distributedSwitch.Name);
                }
            }
        }

        /// <summary>
        /// Validates if all owner hosts of the physical and virtual nics sent as parameters
        /// to the operation are the same.
        /// </summary>
        private void ValidateAllNicsBelongToOneHost()
        {
            bool allEntriesAreTheSame = true;
            string firstVMHostId;

            // The host of the first physical nic is the reference every other nic is compared to.
            // The array is mandatory and non-empty, so index 0 exists.
            firstVMHostId = VMHostPhysicalNic[0].VMHostId;

            foreach (PhysicalNic nic in this.VMHostPhysicalNic)
            {
                if (nic.VMHostId != firstVMHostId)
                {
                    allEntriesAreTheSame = false;
                    break;
                }
            }

            // Virtual nics are checked only while the physical nics still agree, so a mismatch in
            // either list leads to the same single error.
            if(allEntriesAreTheSame)
            {
                // Called only when VMHostVirtualNic is non-empty, so this loop never sees a null
                // array.
                foreach (HostVirtualNic nic in this.VMHostVirtualNic)
                {
                    if (nic.VMHostId != firstVMHostId)
                    {
                        allEntriesAreTheSame = false;
                        break;
                    }
                }
            }

            if (!allEntriesAreTheSame)
            {
                throw ExceptionHelper.NewInvalidArgument(
                    "Vds_AddVDSwitchPhysicalNetworkAdapter_ValidateAllNicsBelongToOneHost_AllNicsShouldBelongToSingleHost",
                    "VMHostPhysicalNic/VMHostVirtualNic"
                    );
            }

        }

        /// <summary>
        /// Validates, if it is not null, whether the virtual nicss collection length
        /// is equal to the length of the port groups collection and if there is either more than
        /// one port groups or one port group in the VirtualNicPortgroups collection in case the
        /// length is more than 1
        /// </summary>
        private void ValidateVirtualNicPortGroupsCount()
        {
            // Accepted shapes: counts are equal and pair up one to one, or there is exactly one
            // port group for every virtual nic. For example, 3 nics with 3 port groups pass, 3
            // nics with 1 port group pass, and 3 nics with 2 port groups fail. A missing port
            // group list also fails.
            if (
               CommonUtil.IsEmpty(VirtualNicPortgroup) ||
               (
                  (VMHostVirtualNic.Length != VirtualNicPortgroup.Length) &&
                  (VirtualNicPortgroup.Length != 1)
               )
            )
            {
                throw ExceptionHelper.NewInvalidArgument(
                       "Vds_AddVDSwitchPhysicalNetworkAdapter_ValidateVirtualNicPortGroups_PortGroupsCountDoesntMatch",
                       "VirtualNicPortgroup"
                    );
            }
        }

        protected override void GetMoListFromCmdletParameter(
           out IList<VIObjectCoreInterop> moList,
           out string parameterName,
           out bool isServerParameterObnOnly
        )
        {
            moList = new List<VIObjectCoreInterop>();

            // Only the switch goes into the object list, so it alone decides which server and
            // client run the command. The other objects are checked against it in DoWork.
            moList.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(DistributedSwitch));

            parameterName           = "DistributedSwitch";
            // The Server parameter is used only to resolve the switch by name.
            isServerParameterObnOnly = true;
        }

        /// <summary>
        /// Overrides the DoWork method
        /// </summary>
        /// <param name="client">The client to run the operation on</param>
        /// <param name="moList">The list of objects to process</param>
        /// <returns>A TaskInterop list</returns>
        /// <seealso cref="T:EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker"/>
        protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
        {
            // This cast assumes the list holds the single switch added in
            // GetMoListFromCmdletParameter.
            EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop distributedSwitchObject = (EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.DistributedSwitchInterop)moList[0];

            // The server checks need a client, so they run here rather than at begin-processing.
            // They run before ShouldProcess, so a mixed-server call fails even under WhatIf.
            ValidateAllObjectsBelongToTheSameServer();

            if (CommonUtil.HasValue(VirtualNicPortgroup))
            {
                // Port groups are checked against the switch from the list resolved for this run,
                // not against the raw parameter.
                ValidateAllPortgroupsBelongToVDSwitch(VirtualNicPortgroup, distributedSwitchObject);
            }

            string target = distributedSwitchObject.Name;
            // Physical nic names are joined with commas into the confirmation text. For example,
            // vmnic0 and vmnic1 become "vmnic0,vmnic1".
            string action = string.Format(Strings.Vds_AddVDSwitchPhysicalNetworkAdapter_Action, string.Join(",", Array.ConvertAll(VMHostPhysicalNic, input => input.Name)));

            if (ShouldProcess(target, action))
            {
                try
                {
                    // A single service call carries all adapters. The virtual nic and port group
                    // arrays may be null when only physical nics are moved.
                    client.VDSwitchService.AddVDSwitchPhysicalNetworkAdapter(
                          MoHelper.ConvertToVersion<PhysicalNicInterop>(VMHostPhysicalNic),
                          MoHelper.ConvertToVersion<HostVirtualNicInterop>(VMHostVirtualNic),
                          MoHelper.ConvertToVersion<VDPortgroupInterop>(VirtualNicPortgroup),
                          distributedSwitchObject
                    );
                }
                catch (VimException e)
                {
                    // Server-side failures are passed to the shared error service instead of
                    // escaping, so the cmdlet's pipeline processing continues.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
                }
            }

            // No task is returned, which matches OutputType void, so nothing is written to the
            // pipeline.
            return null;
        }
    }
}
