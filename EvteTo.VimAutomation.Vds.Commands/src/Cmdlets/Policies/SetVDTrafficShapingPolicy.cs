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
    /// <para type="synopsis">Sets a number of properties of a EvteTo Virtual Distributed Switch Traffic Shaping Policy.</para>
    /// <para type="description">Sets a number of properties of a EvteTo Virtual Distributed Switch Traffic Shaping Policy.</para>
    /// </summary>
    ///
    /// <para type="link" uri="(https://vdc-download.evteto.com/vmwb-repository/dcr-public/96b2cc4c-0e65-43df-9ccf-59c3bddc5c8f/76f12bf8-9b59-4df1-a5fc-16c901398c66/vim.dvs.EvtetoPortgroupPolicy.TrafficShapingPolicy.html)">[EvteTo vSphere API Reference: TrafficShapingPolicy]</para>
    ///
    [Cmdlet(VerbsCommon.Set, "VDTrafficShapingPolicy", DefaultParameterSetName = "Default", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputTypeAttribute(typeof(TrafficShapingPolicy))]
    public class SetVDTrafficShapingPolicy : VDCmdletBase
    {
        #region Parameters        

        /// <summary>
        /// <para type="description">Specifies a TrafficShapingPolicy object that is useed to set values.</para>
        /// </summary>
        [Parameter(
            Position = 0, 
            ValueFromPipeline=true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public TrafficShapingPolicy[] Policy { get; set; }
        
        /// <summary>
        /// <para type="description">Indicates whether or not the traffic shaper is enabled on the port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool Enabled { get; set; }

        /// <summary>
        /// <para type="description">The Enabled setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool EnabledInherited { get; set; }

        /// <summary>
        /// <para type="description">The average bandwidth in bits per second if traffic shaping is enabled on the port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public long AverageBandwidth { get; set; }

        /// <summary>
        /// <para type="description">The AverageBandwidth setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool AverageBandwidthInherited { get; set; }

        /// <summary>
        /// <para type="description">The maximum burst size allowed in bytes if traffic shaping is enabled on the port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public long BurstSize { get; set; }

        /// <summary>
        /// <para type="description">The BurstSize setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool BurstSizeInherited { get; set; }

        /// <summary>
        /// <para type="description">The peak bandwidth during bursts in bits per second if traffic shaping is enabled on the port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public long PeakBandwidth { get; set; }

        /// <summary>
        /// <para type="description">The PeakBandwidth setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public bool PeakBandwidthInherited { get; set; }

        #endregion

        #region Cmdlet logic

        /// <summary>
        /// Provides the piped TrafficShapingPolicy objects as the list that DoWork later receives.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // Converted to the interop base type. DoWork casts each one back to
            // TrafficShapingPolicy.
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Policy);
            parameterName = "Policy";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Presence is tested rather than value, because for AverageBandwidth, BurstSize and
        /// PeakBandwidth an omitted long reads as 0. Testing the value would turn "not given" into
        /// a real zero.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // All eight settings being absent means there is nothing to send, so the call is
            // rejected before any prompt.
            if (
                !MyInvocation.BoundParameters.ContainsKey("Enabled") &&
                !MyInvocation.BoundParameters.ContainsKey("EnabledInherited") &&
                !MyInvocation.BoundParameters.ContainsKey("AverageBandwidth") &&
                !MyInvocation.BoundParameters.ContainsKey("AverageBandwidthInherited") &&
                !MyInvocation.BoundParameters.ContainsKey("BurstSize") &&
                !MyInvocation.BoundParameters.ContainsKey("BurstSizeInherited") &&
                !MyInvocation.BoundParameters.ContainsKey("PeakBandwidth") &&
                !MyInvocation.BoundParameters.ContainsKey("PeakBandwidthInherited")
            )
                throw new ParameterBindingException("At least one of Enabled, EnabledInherited, AverageBandwidth, AverageBandwidthInherited, BurstSize, BurstSizeInherited, PeakBandwidth, or PeakBandwidthInherited must be specified.");

            return true;
        }

        /// <summary>
        /// Processes each policy independently: confirm, update, then output, with per-item error
        /// handling.
        /// </summary>
        protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
        {
            foreach (var item in moList)
            {
                var policy = (TrafficShapingPolicy)item;
                
                // This list names all eight parameters for the confirmation message. It must grow
                // with any new setting.
                string shouldProcessMessage = GetConfirmMessage("EnabledInherited", "Enabled", "AverageBandwidth", "AverageBandwidthInherited", "BurstSize", "BurstSizeInherited", "PeakBandwidth", "PeakBandwidthInherited");
                // High confirm impact prompts by default. A refusal or -WhatIf skips the update
                // for this item.
                if (ShouldProcess("TrafficShapingPolicy", shouldProcessMessage))
                {
                    try
                    {
                        // Unbound parameters become null so the service leaves them alone. For
                        // example, -BurstSize 0 alone sends 0 for BurstSize and null for the other
                        // seven. The argument order must match the service signature.
                        TrafficShapingPolicy result = client.VDPolicyService.SetVDTrafficShapingPolicy(policy,
                                                      MyInvocation.BoundParameters.ContainsKey("Enabled") ? (bool?)Enabled : null,
                                                      MyInvocation.BoundParameters.ContainsKey("EnabledInherited") ? (bool?)EnabledInherited : null,
                                                      MyInvocation.BoundParameters.ContainsKey("AverageBandwidth") ? (long?)AverageBandwidth : null,
                                                      MyInvocation.BoundParameters.ContainsKey("AverageBandwidthInherited") ? (bool?)AverageBandwidthInherited : null,
                                                      MyInvocation.BoundParameters.ContainsKey("BurstSize") ? (long?)BurstSize : null,
                                                      MyInvocation.BoundParameters.ContainsKey("BurstSizeInherited") ? (bool?)BurstSizeInherited : null,
                                                      MyInvocation.BoundParameters.ContainsKey("PeakBandwidth") ? (long?)PeakBandwidth : null,
                                                      MyInvocation.BoundParameters.ContainsKey("PeakBandwidthInherited") ? (bool?)PeakBandwidthInherited : null);                                                                                       

                        // Only a non-null result is written to the pipeline.
                        if (result != null)
                        {
                            WriteObject(result);
                        }
                    }
                    catch (VimException vimException)
                    {
                        // Server faults go to the shared error service. Anything else is a
                        // non-terminating error for this connection, so later items still run.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    }
                    catch (System.Exception e)
                    {
                        _messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
                    }
                }
            }
            
            // The work is done synchronously, so there is no task list to return.
            return null;
        }
        #endregion        
    }
}
