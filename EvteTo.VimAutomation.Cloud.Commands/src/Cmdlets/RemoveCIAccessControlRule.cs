/*
 * Removes each given access control rule after confirmation. The prompt names only the entity when
 * the rule's user is an Org, and names both the entity and the user otherwise. Each removal runs
 * synchronously inside the loop. A CIException from one rule goes to the error service and the
 * loop moves on to the rest. No tasks are returned.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Interop;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
   /// <summary>
   /// Remove the access control for a user/organization on a certain entity (VApp|VApp Template|Catalog)
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "CIAccessControlRule", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
   public class RemoveCIAccessControlRule : CIBaseCmdlet
   {
      /// <summary>
      /// Specifies the target(s) for the Remove operation.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty()]
      public CIAccessControlRule[] AccessControlRule { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out String parameterName, out Boolean isServerParameterObnOnly)
      {
         // Unlike the VApp and Org removals, isServerParameterObnOnly is false here.
         moList = AccessControlRule.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "AccessControlRule";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         foreach (VIObjectCoreInterop mo in moList)
         {
            // The cast assumes every element is a CIAccessControlRuleInterop; any other type
            // throws InvalidCastException and ends the loop.
            var accessControlRule = (CIAccessControlRuleInterop)mo;

            var entity = accessControlRule.Entity;
            var user = accessControlRule.User;

            // Construct the confirmation prompt on behalf of the type of user
            var actionMessage = user is Org
                                    ? string.Format(
                                        Resources.
                                           Strings.
                                           Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_EveryonInOrg,
                                        entity.Name)
                                    : string.Format(
                                        Resources.
                                           Strings.
                                           Cloud_RemoveAccessControlRule_DoWork_ShouldProcessMessage_SingleUser,
                                        entity.Name,
                                        user.Name);

            // The confirmation target is the connected server's name; the action message carries
            // the entity and user details.
            if (this.ShouldProcess(client.ConnectivityService.ServerName, actionMessage))
            {
               try
               {
                  client.AccessControlService.RemoveAccessControlRule(accessControlRule);
               }
               catch (CIException e)
               {
                  // Only CIException is caught here, so any other exception still stops processing
                  // of the remaining rules.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
            }
         }

         // Null is returned because the work is already done synchronously and there is no task to
         // hand back.
         return null;
      }
   }
}
