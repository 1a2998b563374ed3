using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using TaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1.VDGlueTypes;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10.ComponentModel;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.Sdk.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Cmdlets.Common;
using ost = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Types.V1;

#region The Testing Part

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Loc;

#endregion

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Gets policy settings for a distributed switch, distributed port group, or distributed port (VDPort object)</para>
   /// <para type="description">The Get-VDSecurityPolicy cmdlet retrives the EvteTo vNetwork Distributed Switch (VDS) security policies for ports on the destination object, corresponding to the container object which was a parameter for the cmdlet.
   /// </para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VDSwitch -Name vds | Get-VDSecurityPolicy | Select -Property AllowPromiscuous, MacChanges, ForgedTransmits</code>
   ///    <para>Retrieves the security policies for the VDS named vds.</para>
   /// </example>
   /// <example>
   ///    <code>PS C:\> Get-VDPortgroup -Name vdpg | Get-VDSecurityPolicy</code>
   ///    <para>Retrieves the security policies for the Distributed Port Group named vdpg.</para>
   /// </example>
    public abstract class GetVDPolicyBaseCmdlet : VDCmdletBase, ParallelConnectionExecutor
    {
        /// <summary>
        /// <para type="description">Specifies the EvteTo vNetwork Distributed Switch (VDS) for which to retrieve security policies. Type, or tab through the names of VDS objects available from the servers to which you are currently connected.</para>
        /// </summary>
        [Parameter(ParameterSetName = ParamSetVDSwitch,
            Mandatory = true,
            ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(VDSwitch))]
        public VDSwitch[] VDSwitch { get; set; }

        /// <summary>
        /// <para type="description">Specifies the EvteTo vNetwork Distributed Port Group (VDPortgroup) for which to retrieve security policies. Type, or tab through the names of VDPortgroup objects available from the servers to which you are currently connected.</para>
        /// </summary>
        [Parameter(ParameterSetName = ParamSetVDPortgroup,
            Mandatory = true,
            ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(VDPortgroup))]
        public VDPortgroup[] VDPortgroup { get; set; }

        /// <summary>
        /// <para type="description">Specifies a VDPort</para>
        /// </summary>
        [Parameter(ParameterSetName = ParamSetVDPort,
            Mandatory = true,
            ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public VDPort[] VDPort { get; set; }

        /// <summary>
        /// Parameter set names used both as ParameterSetName values and as the parameterName
        /// reported from GetMoListFromCmdletParameter, so each constant must match its property
        /// name.
        /// </summary>
        internal const string ParamSetVDPort          = "VDPort";
        internal const string ParamSetVDPortgroup     = "VDPortgroup";
        internal const string ParamSetVDSwitch        = "VDSwitch";

         /// <summary>
        // <para type="description">In a multi-server environment, specifies which vCenter Server systems to retrieve VDSecurityPolicy objects from. This parameter accepts either a vCenter Server name or a Server object. This enables you to ensure that VDSecurityPolicy settings with the same name on two or more vCenter Server systems are handled individually. If you do not specify this parameter, Windows PowerShell cmdlets for vSphere listen to all connected Server objects.</para>
        // </summary>
        [Parameter(ParameterSetName = ParamSetVDSwitch),
        Parameter(ParameterSetName = ParamSetVDPortgroup)]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the MO List from either container objects or by searching for them on the server
        /// on which they are located. Derived class will override this method to provide the
        /// MO List from container parameter.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(
            out IList<VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
            // All three arrays are gathered into one list; if more than one is set, parameterName
            // ends up naming the last non-empty one checked, in the order switch, port group,
            // port.
            List<VIObjectCoreInterop> allMoList = new List<VIObjectCoreInterop>();
            moList = null;
            parameterName = null;

            // Server is not treated as the only source of object-by-name lookup here.
            isServerParameterObnOnly = false;

            if (!CommonUtil.IsEmpty(VDSwitch))
            {
                parameterName = ParamSetVDSwitch;
                allMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDSwitch));
            }
            if (!CommonUtil.IsEmpty(VDPortgroup))
            {
                parameterName = ParamSetVDPortgroup;
                allMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPortgroup));
            }
            if (!CommonUtil.IsEmpty(VDPort))
            {
                parameterName = ParamSetVDPort;
                allMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPort));
            }

            // moList stays null when no objects were supplied, rather than becoming an empty
            // array.
            if (allMoList.Count != 0)
            {
                moList = allMoList.ToArray();
            }
        }

        /// <summary>
        /// Derived classes override this method if it needs VDClient instance to validate the
        /// input parameters. For ParallelConnectionExecutor derived cmdlets, this method is
        /// invoked in ProcessRecord().
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Counts how many of the three container parameters carry values, so mixing switches,
            // port groups and ports in one call is rejected before any work is split per
            // connection.
            int nParamsSpecified = 0;

            if (CommonUtil.HasValue(VDSwitch)) nParamsSpecified++;
            if (CommonUtil.HasValue(VDPortgroup)) nParamsSpecified++;
            if (CommonUtil.HasValue(VDPort)) nParamsSpecified++;

            // Zero or two-plus specified both fail; the message covers both cases.
            if (nParamsSpecified != 1)
            {
                throw new ArgumentException("Exactly one of VDSwitch, VDPort, or VDPortgroup must be specified.");
            }

            return true;
        }
        /// <summary>
        /// Not called for this cmdlet family; work is done by the worker returned from
        /// CreateWorker.
        /// </summary>
        protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
        {
            throw new NotImplementedException("The cmdlet logic is implemented in a separate class.");
        }

         /// <summary>
         /// Public wrapper so code outside the cmdlet class can reach the protected WriteObject.
         /// </summary>
         public void WriteOutput(Object obj)
         {
            WriteObject(obj);
         }

        /// <summary>
        /// Each derived cmdlet supplies the worker that runs for one connection over that
        /// connection's objects.
        /// </summary>
        public abstract CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList);
    }

    /// <summary>
    /// Generic worker that splits objects by kind and hands each kind to a retrieval delegate given
    /// by the caller.
    /// </summary>
    public class GetVDPolicyWorker : VDCmdletWorker
    {
        #region Implementation

        // Handlers that can be used to retrieve policies in cmdlets derived from this class.
        public delegate IEnumerable<VDSwitchPolicy> RetrieveFromSwitchesHandler(VDSwitchInterop[] switches);
        public delegate IEnumerable<VDPortgroupPolicy> RetrieveFromPortgroupsHandler(VDPortgroupInterop[] portgroups);
        public delegate IEnumerable<VDPortPolicy> RetrieveFromPortsHandler(VDPortInterop[] ports);

        private readonly VDSwitchInterop[] _switches;
        private readonly VDPortgroupInterop[] _portgroups;
        private readonly VDPortInterop[] _ports;

        private readonly RetrieveFromSwitchesHandler _switchesHandler;
        private readonly RetrieveFromPortgroupsHandler _portgroupsHandler;
        private readonly RetrieveFromPortsHandler _portsHandler;

        public GetVDPolicyWorker(
            List<VIObjectCoreInterop> moList,
            RetrieveFromSwitchesHandler switchesHandler,
            RetrieveFromPortgroupsHandler portgroupsHandler,
            RetrieveFromPortsHandler portsHandler,
            string connectionId,
            ThreadSafeList outputSink)
        : base(outputSink, connectionId, moList)
        {
            // Handlers are stored as given; DoWork invokes only the one whose kind has objects, so
            // the other two may be null.
            _switchesHandler = switchesHandler;
            _portgroupsHandler = portgroupsHandler;
            _portsHandler = portsHandler;

            var vdsList = new List<VDSwitchInterop>();
            var vdpgList = new List<VDPortgroupInterop>();
            var vdPortList = new List<VDPortInterop>();

            // A null or empty moList leaves all three arrays empty, and DoWork then writes
            // nothing.
            if (!CommonUtil.IsEmpty(moList))
            {
                foreach (var item in moList)
                {
                    // The type test is on the DistributedSwitchInterop and
                    // DistributedPortGroupInterop types while the casts target VDSwitchInterop and
                    // VDPortgroupInterop; an item passing the test must also be castable to the
                    // target or the constructor throws InvalidCastException.
                    if (item is DistributedSwitchInterop)
                    {
                        vdsList.Add((VDSwitchInterop)item);
                    }
                    else if (item is DistributedPortGroupInterop)
                    {
                        vdpgList.Add((VDPortgroupInterop)item);
                    }
                    else if (item is VDPortInterop)
                    {
                        vdPortList.Add((VDPortInterop)item);
                    }
                }
            }

            _switches = vdsList.ToArray();
            _portgroups = vdpgList.ToArray();
            _ports = vdPortList.ToArray();
        }

        protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
        {
            // Only the first non-empty kind is processed, in switch, port group, port order; the
            // parameter check keeps a call to one kind.
            if (CommonUtil.HasValue(_switches))
            {
                foreach (VDSwitchPolicy policy in _switchesHandler(_switches))
                {
                    WriteOutput(policy);
                }
            }
            else if (CommonUtil.HasValue(_portgroups))
            {
                foreach (VDPortgroupPolicy policy in _portgroupsHandler(_portgroups))
                {
                    WriteOutput(policy);
                }
            }
            else if (CommonUtil.HasValue(_ports))
            {
                foreach (VDPortPolicy policy in _portsHandler(_ports))
                {
                    WriteOutput(policy);
                }
            }
            // Returning null reports that no tasks were started, since this is a read.
            return null;
        }

        #endregion
    }
}
