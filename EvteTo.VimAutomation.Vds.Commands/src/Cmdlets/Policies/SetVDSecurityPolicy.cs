/*
 * Lets a user change the security settings of one or more distributed switch security policies
 * from PowerShell: promiscuous mode, forged transmits and MAC changes, each paired with a flag
 * saying whether it is inherited from the parent port group. GetMoListFromCmdletParameter supplies
 * the Policy array as the objects to work on. TryValidateParameterListEx_OnProcessRecord refuses a
 * call that binds none of the six settings. DoWork then confirms each policy, sends only the bound
 * settings to the policy service and writes back whatever the service returns, reporting a
 * per-policy failure without halting the loop.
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
    /// <para type="synopsis">Sets a SecurityPolicy object.</para>
    /// <para type="description">Sets a SecurityPolicy object.</para>
    /// </summary>
    ///
    /// <para type="link" uri="(https://vdc-download.evteto.com/vmwb-repository/dcr-public/96b2cc4c-0e65-43df-9ccf-59c3bddc5c8f/76f12bf8-9b59-4df1-a5fc-16c901398c66/vim.dvs.EvtetoPortGroupPolicy.SecurityPolicy.html)">[EvteTo vSphere API Reference: SecurityPolicy]</para>
    ///
    [Cmdlet(VerbsCommon.Set, "VDSecurityPolicy", DefaultParameterSetName = "Default", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputTypeAttribute(typeof(SecurityPolicy))]
    public class SetVDSecurityPolicy : VDCmdletBase
    {
        #region Parameters        

        /// <summary>
        /// <para type="description">Specifies a SecurityPolicy object that is useed to set values.</para>
        /// </summary>
        [Parameter(
            Position = 0, 
            ValueFromPipeline=true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public SecurityPolicy[] Policy { get; set; }
        
        /// <summary>
        /// <para type="description">The flag to indicate whether or not to allow promiscuous mode on the port.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean AllowPromiscuous { get; set; }

        /// <summary>
        /// <para type="description">The AllowPromiscuous setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean AllowPromiscuousInherited { get; set; }

        /// <summary>
        /// <para type="description">The flag to indicate whether to enable forged transmits.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean ForgedTransmits { get; set; }

        /// <summary>
        /// <para type="description">The ForgedTransmits setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean ForgedTransmitsInherited { get; set; }

        /// <summary>
        /// <para type="description">The flag to indicate whether to allow overriding the MAC address.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean MacChanges { get; set; }

        /// <summary>
        /// <para type="description">The MacChanges setting is inherited from the parent port group.</para>
        /// </summary>
        [Parameter(ParameterSetName = "Default")]
        [ValidateNotNullOrEmpty]
        public Boolean MacChangesInherited { get; set; }

        #endregion

        #region Cmdlet logic

        /// <summary>
        /// Hands the base flow the Policy array, converted to the core object type, and names
        /// "Policy" as the parameter it came from.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Policy);
            parameterName = "Policy";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Ensures the call would change at least one setting before any policy is touched.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Uses BoundParameters because a Boolean property that was not bound still reads
            // false, which looks the same as an explicit $false. Binding only
            // -MacChangesInherited:$false passes this check; binding none of the six throws a
            // ParameterBindingException listing them.
            if (
                !MyInvocation.BoundParameters.ContainsKey("AllowPromiscuous") &&
                !MyInvocation.BoundParameters.ContainsKey("AllowPromiscuousInherited") &&
                !MyInvocation.BoundParameters.ContainsKey("ForgedTransmits") &&
                !MyInvocation.BoundParameters.ContainsKey("ForgedTransmitsInherited") &&
                !MyInvocation.BoundParameters.ContainsKey("MacChanges") &&
                !MyInvocation.BoundParameters.ContainsKey("MacChangesInherited")
            )
                throw new ParameterBindingException("At least one of AllowPromiscuous, AllowPromiscuousInherited, ForgedTransmits, ForgedTransmitsInherited, MacChanges, or MacChangesInherited must be specified.");

            return true;
        }

        /// <summary>
        /// Applies the bound settings to each policy in turn and does all writing and error
        /// reporting inside the loop.
        /// </summary>
        protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
        {
            foreach (var item in moList)
            {
                var policy = (SecurityPolicy)item;
                
                // Builds the ShouldProcess text by passing GetConfirmMessage the names of the six
                // setting parameters.
                string shouldProcessMessage = GetConfirmMessage("AllowPromiscuous", "AllowPromiscuousInherited", "ForgedTransmits", "ForgedTransmitsInherited", "MacChanges", "MacChangesInherited");
                // With ConfirmImpact High, the default preference prompts for each policy; -WhatIf
                // or a declined prompt skips the service call for that policy only.
                if (ShouldProcess("SecurityPolicy", shouldProcessMessage))
                {
                    try
                    {
                        // Each setting is passed as a nullable Boolean: the user's value when
                        // bound and null otherwise. For example, -AllowPromiscuous:$true
                        // -ForgedTransmitsInherited:$false yields true, null, null, false, null,
                        // null. The arguments are positional, so keeping each value beside its
                        // Inherited partner in this order is what routes it to the right setting.
                        SecurityPolicy result = client.VDPolicyService.SetVDSecurityPolicy(policy,
                                                      MyInvocation.BoundParameters.ContainsKey("AllowPromiscuous") ? (Boolean?)AllowPromiscuous : null,
                                                      MyInvocation.BoundParameters.ContainsKey("AllowPromiscuousInherited") ? (Boolean?)AllowPromiscuousInherited : null,
                                                      MyInvocation.BoundParameters.ContainsKey("ForgedTransmits") ? (Boolean?)ForgedTransmits : null,
                                                      MyInvocation.BoundParameters.ContainsKey("ForgedTransmitsInherited") ? (Boolean?)ForgedTransmitsInherited : null,
                                                      MyInvocation.BoundParameters.ContainsKey("MacChanges") ? (Boolean?)MacChanges : null,
                                                      MyInvocation.BoundParameters.ContainsKey("MacChangesInherited") ? (Boolean?)MacChangesInherited : null);                                                                                       

                        // Only a non-null result is written to the pipeline.
                        if (result != null)
                        {
                            WriteObject(result);
                        }
                    }
                    catch (VimException vimException)
                    {
                        // A VimException is handed to the shared error service; since the handler
                        // is inside the foreach, the next policy is still attempted.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                    }
                    catch (Exception e)
                    {
                        // Other exceptions are written as non-terminating errors carrying the
                        // client's connection id, leaving the loop running.
                        _messageHelper.WriteNonTerminatingError(e, client.VIClient.ConnectionId);
                    }
                }
            }
            
            // Returns null rather than a task list; the results were already written per policy.
            return null;
        }
        #endregion        
    }
}
