/*
 * Lets a user change the override flags of one or more distributed port group override policies
 * from PowerShell, sending only the flags actually named on the command line. Three overrides
 * drive the base cmdlet flow: GetMoListFromCmdletParameter hands over the Policy array as the
 * object list, TryValidateParameterListEx_OnProcessRecord rejects a call that names none of the
 * six flags, and DoWork walks the list, asks for confirmation per policy and calls the policy
 * service. Each updated policy that the service returns is written to the pipeline, and a failure
 * on one policy is reported without stopping the rest.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Common;
using EvteTo.VimAutomation.ViCore.Types.V1.VimBaseTypes.ManagedObjectDCObserver;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Help;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Help;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Base;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{   
    /// <summary>
    /// <para type="synopsis">Sets a VDPortgroupOverridePolicy object.</para>
    /// <para type="description">Sets a VDPortgroupOverridePolicy object.</para>
    /// </summary>
    ///
    /// <para type="link" uri="(https://vdc-download.evteto.com/vmwb-repository/dcr-public/96b2cc4c-0e65-43df-9ccf-59c3bddc5c8f/76f12bf8-9b59-4df1-a5fc-16c901398c66/vim.dvs.PortgroupOverridePolicy.html)">[EvteTo vSphere API Reference: VDPortgroupOverridePolicy]</para>
    ///
    [Cmdlet(VerbsCommon.Set, "VDPortgroupOverridePolicy", DefaultParameterSetName = "Default", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputTypeAttribute(typeof(VDPortgroupOverridePolicy))]
    public class SetVDPortgroupOverridePolicy : VDCmdletBase
    {
        #region Parameters        

        /// <summary>
        /// <para type="description">Specifies a VDPortgroupOverridePolicy object that is useed to set values.</para>
        /// </summary>
        [Parameter(
            Position = 1, 
            ValueFromPipeline=true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public VDPortgroupOverridePolicy[] Policy { get; set; }
        
        /// <summary>
        /// <para type="description">Indicates whether the port may disallow a overriding block of port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool BlockOverrideAllowed { get; set; }

        /// <summary>
        /// <para type="description">Indicates whether the port should be reset to the port group settings when it disconnects from the virtual machine.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool ResetPortConfigAtDisconnect { get; set; }

        /// <summary>
        /// <para type="description">Indicates whether the port may disallow overriding security policies.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool SecurityOverrideAllowed { get; set; }

        /// <summary>
        /// <para type="description">Indicates whether the port may disallow overriding the traffic shaping policies.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool TrafficShapingOverrideAllowed { get; set; }

        /// <summary>
        /// <para type="description">Indicates whether the port may disallow overriding the uplink teaming policy.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool UplinkTeamingOverrideAllowed { get; set; }

        /// <summary>
        /// <para type="description">Indicates whether the port may disallow overriding the VLAN.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool VlanOverrideAllowed { get; set; }

        #endregion

        #region Cmdlet logic

        /// <summary>
        /// Supplies the objects the cmdlet works on: the Policy array converted to the core object
        /// type, with "Policy" reported as the parameter they came from.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Policy);
            parameterName = "Policy";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Runs before any work is done and turns away a call that would change no setting.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Checks BoundParameters rather than the property values, because an unbound bool
            // property reads as false and could not be told apart from an explicit $false. For
            // example, passing only -VlanOverrideAllowed:$false binds that key, so the check
            // passes; passing none of the six throws a ParameterBindingException.
            if (
                !MyInvocation.BoundParameters.ContainsKey("BlockOverrideAllowed") &&
                !MyInvocation.BoundParameters.ContainsKey("ResetPortConfigAtDisconnect") &&
                !MyInvocation.BoundParameters.ContainsKey("SecurityOverrideAllowed") &&
                !MyInvocation.BoundParameters.ContainsKey("TrafficShapingOverrideAllowed") &&
                !MyInvocation.BoundParameters.ContainsKey("UplinkTeamingOverrideAllowed") &&
                !MyInvocation.BoundParameters.ContainsKey("VlanOverrideAllowed")
            )
                throw new ParameterBindingException("At least one of BlockOverrideAllowed, VlanOverrideAllowed, SecurityOverrideAllowed, TrafficShapingOverrideAllowed, UplinkTeamingOverrideAllowed, or ResetPortConfigAtDisconnect must be specified.");

            return true;
        }

        /// <summary>
        /// Handles the policies one at a time, making the change and writing the output inside the
        /// loop.
        /// </summary>
        protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
        {
            foreach (var item in moList)
            {
                var policy = (VDPortgroupOverridePolicy)item;
                
                // The six flag names are passed to GetConfirmMessage to build the text that
                // ShouldProcess shows.
                string shouldProcessMessage = GetConfirmMessage("BlockOverrideAllowed", "SecurityOverrideAllowed",
                                "TrafficShapingOverrideAllowed", "UplinkTeamingOverrideAllowed",
                                "VlanOverrideAllowed", "ResetPortConfigAtDisconnect");
                // ShouldProcess honours -WhatIf and -Confirm, and ConfirmImpact High means a
                // prompt appears under the default preference; a false result skips this policy
                // and moves on to the next.
                if (ShouldProcess("VDPortgroupOverridePolicy", shouldProcessMessage))
                {
                    try
                    {
                        // Each flag goes in as a nullable bool, its value when the user bound it
                        // and null when not, so the service receives null for every setting left
                        // unnamed. With only -SecurityOverrideAllowed:$true, the call gets null,
                        // true, null, null, null, null. The arguments are positional, so this
                        // order, which differs from the declaration order, decides which setting
                        // each value reaches.
                        VDPortgroupOverridePolicy result = client.VDPolicyService.SetVDPortgroupOverridePolicy(policy,
                                                      MyInvocation.BoundParameters.ContainsKey("BlockOverrideAllowed") ? (bool?)BlockOverrideAllowed : null,
                                                      MyInvocation.BoundParameters.ContainsKey("SecurityOverrideAllowed") ? (bool?)SecurityOverrideAllowed : null,
                                                      MyInvocation.BoundParameters.ContainsKey("TrafficShapingOverrideAllowed") ? (bool?)TrafficShapingOverrideAllowed : null,
                                                      MyInvocation.BoundParameters.ContainsKey("UplinkTeamingOverrideAllowed") ? (bool?)UplinkTeamingOverrideAllowed : null,
                                                      MyInvocation.BoundParameters.ContainsKey("VlanOverrideAllowed") ? (bool?)VlanOverrideAllowed : null,
                                                      MyInvocation.BoundParameters.ContainsKey("ResetPortConfigAtDisconnect") ? (bool?)ResetPortConfigAtDisconnect : null);                                                                                       

                        // A null result writes nothing for this policy.
                        if (result != null)
                        {
                            WriteObject(result);
                        }
                    }
                    catch (VimException vimException)
                    {
                        // VimException failures go to the shared error service; because the try
                        // sits inside the loop, the remaining policies are still processed.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    }
                    catch (Exception e)
                    {
                        // Any other failure becomes a non-terminating error tagged with the
                        // client's connection id, so the loop also continues after it.
                        _messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
                    }
                }
            }
            
            // No task list is returned, since each result has already been written inside the
            // loop.
            return null;
        }
        #endregion        
    }
}
