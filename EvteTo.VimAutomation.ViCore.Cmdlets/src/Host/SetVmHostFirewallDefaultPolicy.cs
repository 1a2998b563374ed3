/*
 * Changes the default incoming and outgoing firewall policy of the host behind each piped policy
 * object. Both settings are held as nullable fields so an omitted value can be told apart from
 * false. The constructor keeps them out of the automatic parameter handling, and validation
 * rejects a call that gives neither. For each policy, DoWork looks up the host by id to name it in
 * the confirmation message, then applies the setting and writes the returned policy. A
 * VimException from either step becomes a non-terminating error.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set, "VMHostFirewallDefaultPolicy", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(VMHostFirewallDefaultPolicy))]
   public class SetVMHostFirewallDefaultPolicy : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      /// <summary>
      /// Excludes AllowIncoming and AllowOutgoing from the automatic parameter handling, so DoWork
      /// can pass their nullable fields itself.
      /// </summary>
      public SetVMHostFirewallDefaultPolicy()
      {
         // We need to include these parameters in the skip list because in the
         // DoWork method we have to use and validate their values independently,
         // instead of always passing them to the web service.
         this._parameterBackupHelper.SetPropertySkipList(new string[] { "AllowIncoming", "AllowOutgoing" });
      }


      /// <summary>
      /// The getter reports false when the value was never set, which hides whether it was given.
      /// Validation and DoWork therefore read the nullable field rather than this property.
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public bool AllowIncoming
      {
         get { return this._allowIncoming ?? false; }
         set { this._allowIncoming = value; }
      }

      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public bool AllowOutgoing
      {
         get { return this._allowOutgoing ?? false; }
         set { this._allowOutgoing = value; }
      }

      /// <summary>
      /// Mandatory and pipeline-bound; each element names its host through VMHostId.
      /// </summary>
      [Parameter(Position = 2, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VMHostFirewallDefaultPolicy[] Policy
      {
         get { return this._policy; }
         set { this._policy = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // This cmdlet works directly with PSObjects with type 
            // VMHostFirewallDefaultPolicy, so there are no specific type of 
            // objects to work with.
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Policy";
         // Uses the Policy property, which returns the same array as _policy.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Policy);
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Throws a terminating error only when both settings are omitted. For example,
      /// -AllowIncoming $false alone passes, because the field then has a value even though it is
      /// false.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (!this._allowIncoming.HasValue && !this._allowOutgoing.HasValue)
         {
            throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(
               new VimException(
                  "Core_SetVMHostFirewallDefaultPolicy_DoWork_Invalid_Argument",
                  ErrorCategory.InvalidArgument,
                  ResourceHelper.ResourceService.GetString(
                     "Core_SetVMHostFirewallDefaultPolicy_DoWork_Invalid_Argument"),
                  VimExceptionSeverity.Recoverable,
                  null, null, "", null));
         }
         
         return true;
      }


      protected override List<TaskInterop> DoWork( Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList )
      {
         // Each element is cast to the policy type itself, which exposes the VMHostId used for the
         // lookup below.
         foreach (VMHostFirewallDefaultPolicy policy in moList)
         {
            try
            {
               // Looks up the host by its id; only the first match is used, and only for its name
               // in the message.
               List<VMHostInterop> vmHosts = client.InventoryService.GetVMHost(
                  new string[] { policy.VMHostId }, null, null, true, null, null, null, null, null);
               VMHostInterop host;
               if (vmHosts != null && vmHosts.Count > 0)
               {
                  host = vmHosts[0];
               }
               else
               {
                  // Thrown inside the try, so a missing host is reported by the catch below as a
                  // non-terminating error for this policy only.
                  throw new VimException(
                     "Core_SetVMHostFirewallDefaultPolicy_DoWork_HostNotFound",
                     ErrorCategory.ObjectNotFound,
                     ResourceHelper.ResourceService.GetString(
                        "Core_SetVMHostFirewallDefaultPolicy_DoWork_HostNotFound"),
                     VimExceptionSeverity.Recoverable,
                     null, null, "", client.ConnectionId);
               }

               // The message combines the host name with the settings text from GetParamsMessage,
               // so the prompt shows only the values actually given.
               string message = string.Format(
                  ResourceHelper.ResourceService.GetString(
                     "Core_SetVMHostFirewallDefaultPolicy_DoWork_ActionMessage"),
                  host.Name,
                  GetParamsMessage());
               if (this.ShouldProcess(message, message, "Perform operation?"))
               {
                  // Both nullable fields are passed as they are, so an omitted setting reaches the
                  // service as null rather than false.
                  VMHostFirewallDefaultPolicy resultPolicy =
                       client.SystemManagementService.SetVMHostFirewallDefaultPolicy(
                       policy.VMHostId, 
                       this._allowIncoming,
                       this._allowOutgoing);
                  this.WriteObject(resultPolicy);
               }
            }
            catch (VimException e)
            {
               this._messageHelper.WriteNonTerminatingError(e);
               continue;
            } 
         }
         return new List<TaskInterop>();
      }

      #region private methods

      /// <summary>
      /// Builds the settings text for the confirmation message from whichever fields have a value.
      /// For example, with both set to true the result is "AllowIncoming: True, AllowOutgoing:
      /// True".
      /// </summary>
      private string GetParamsMessage()
      {
         StringBuilder parametersMessage = new StringBuilder();

         if (this._allowIncoming != null)
         {
            parametersMessage.AppendFormat("AllowIncoming: {0}", this._allowIncoming);
         }
         if (this._allowOutgoing != null)
         {
            parametersMessage.AppendFormat(", AllowOutgoing: {0}", this._allowOutgoing);
         }

         return parametersMessage.ToString();
      }
      #endregion

      #region private members
      /// <summary>
      /// Null until the matching parameter is bound, which is what the validation and
      /// GetParamsMessage test for.
      /// </summary>
      private bool? _allowIncoming;
      private bool? _allowOutgoing;
      private VMHostFirewallDefaultPolicy[] _policy;
      #endregion
   }
}
