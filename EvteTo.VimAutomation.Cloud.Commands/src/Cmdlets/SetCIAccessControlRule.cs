/*
 * Changes the access level of existing access control rules, asks for confirmation once per rule,
 * and writes each updated rule the service returns. Rules come from AccessControlRule, possibly
 * through the pipeline, and GetMoListFromCmdletParameter hands them on. DoWork builds a prompt,
 * asks ShouldProcess, then calls the access control service with the new AccessLevel.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    [Cmdlet(VerbsCommon.Set, Nouns.CIAccessControlRule, ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
    [OutputType(typeof(CIAccessControlRule))]
    public class SetCIAccessControlRule : CIBaseCmdlet
    {
        /// <summary>
        /// Only the three listed names pass validation, in any letter case.
        /// </summary>
        [Parameter(Mandatory = true, Position = 0)]
        [ValidateSet("Read", "ReadWrite", "FullControl", IgnoreCase = true)] 
        public AccessLevel AccessLevel { get; set; }

        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        public CIAccessControlRule[] AccessControlRule { get; set; }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(AccessControlRule);
            parameterName = "AccessControlRule";
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// The foreach casts each element of moList to CIAccessControlRuleInterop.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            foreach (CIAccessControlRuleInterop acr in moList)
            {
                // Construct an appropriate shouldprocess message that depends on whether the user is an org or not.
                var entity = acr.Entity;
                var user = acr.User;
                // When the rule's user is an Org, the prompt speaks of everyone in that org and
                // leaves out a user name; otherwise it names the single user. Both messages show
                // the entity, the current level and the requested level, in that order.
                var shouldProcessMsg = user is Org
                                           ? string.Format(Strings.Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg, entity.Name, acr.AccessLevel, AccessLevel )
                                           : string.Format(Strings.Cloud_SetAccessControlRule_DoWork_ShouldProcessMessage_SingleUser, entity.Name, acr.AccessLevel, AccessLevel, user.Name);

                // The prompt target is the server name, not the rule, so every prompt in one call
                // shows the same target.
                if (ShouldProcess(client.ConnectivityService.ServerName, shouldProcessMsg))
                {
                    try
                    {
                        // A null result writes nothing. A CIException goes to the error service,
                        // and the loop continues with the next rule.
                        var accessRuleInterop = client.AccessControlService.SetAccessControlRule(acr, AccessLevel);
                        if (accessRuleInterop != null)
                        {
                            WriteObject(accessRuleInterop);
                        }
                    }
                    catch (CIException exception)
                    {
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                    }
                }

            }

            // Returns no tasks; the updated rules were already written in the loop.
            return null;
        }
    }
}
