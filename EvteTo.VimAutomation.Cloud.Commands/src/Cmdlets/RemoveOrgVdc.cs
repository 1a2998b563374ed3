/*
 * Deletes the organization virtual datacenters given in OrgVdc, directly or from the pipeline, and
 * asks for confirmation for each one because ConfirmImpact is High. GetMoListFromCmdletParameter
 * supplies the objects. DoWork receives a client and that list, checks system-administrator rights
 * once, then requests removal of each confirmed item and collects the tasks that come back.
 * ShouldRunAsync mirrors the RunAsync switch.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    [Cmdlet(VerbsCommon.Remove, Nouns.OrgVdc, SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(typeof(void))]   
    public class RemoveOrgVdc : CIBaseCmdlet 
    {

        #region Parameters

        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(OrgVdc))]
        [ValidateNotNullOrEmpty]
        [ViParameter(Mandatory = true)]
        public OrgVdc[] OrgVdc { get; set; }

        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        [Parameter]
        public SwitchParameter RunAsync { get; set; }

        #endregion

        #region CIBaseCmdlet abstract member implementation

        /// <summary>
        /// Returns the RunAsync switch, so the value is false when the switch is omitted.
        /// </summary>
        protected override bool ShouldRunAsync
        {
            get { return RunAsync; }
        }

        /// <summary>
        /// Passes the OrgVdc values under the parameter name "OrgVdc" and reports true for
        /// isServerParameterObnOnly.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(OrgVdc);
            parameterName = "OrgVdc";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            var orgVdcList = CommonUtil.DowncastList<VIObjectCoreInterop, OrgVdcInterop>(CommonUtil.NullToDefault<List<VIObjectCoreInterop>>(moList));

            // Runs once, before the loop and before any confirmation prompt, not once per VDC.
            client.ConnectivityService.AssertUserIsSysAdmin(Strings.Core_RemoveOrgVdc_ActionMessage);

            var tasks = new List<TaskInterop>();

            foreach (var orgVdc in orgVdcList)
            {
                // If the user declines the prompt, or -WhatIf is used, the item is skipped and
                // adds no task.
                if (!ShouldProcess(string.Format(Strings.Core_RemoveOrgVdc_Target, orgVdc.Name), Strings.Core_RemoveOrgVdc_ActionMessage))
                {
                    continue;
                }

                TaskInterop task;
                // A failed removal is written as a non-terminating error and the loop moves on to
                // the next VDC. A VimException is written as it is; any other exception is written
                // together with the client's connection id.
                try
                {
                    task = client.OrganizationVdcService.RemoveOrgVdc(orgVdc);
                }
                catch (VimException error)
                {
                    MessageHelper.WriteNonTerminatingError(error);
                    continue;
                }
                catch (System.Exception error)
                {
                    MessageHelper.WriteNonTerminatingError(error, client.ConnectionId);
                    continue;
                }

                tasks.Add(task);
            }

            // Holds one task for each VDC whose removal call returned. Skipped or failed items add
            // nothing, so the list may be empty.
            return tasks;
        }
        #endregion
    }
}
