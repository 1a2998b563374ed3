/*
 * Removes host user or group accounts, one service call per account. GetMoListFromCmdletParameter
 * converts the HostAccount argument into the interop object list, and ConnectionListFromParameter
 * turns Server into connections; DoWork then receives a client and that list. For each account it
 * builds a confirmation message and calls RemoveHostAccount only if ShouldProcess approves.
 * VimException failures become non-terminating errors, and an empty task list is returned.
 */
using System;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Account;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Account;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Cmdlet that removes host user or group accounts, asking for confirmation for each one.
   /// </summary>
   [Cmdlet("Remove", "VMHostAccount",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(new[] { typeof(void) })]
   public class RemoveVMHostAccount : BaseCmdlet
   {
      // Set only through the HostAccount parameter and, unlike the host cmdlets' fields, has no
      // default value, so the accounts must come from an argument or the pipeline.
      private HostAccount[] _hostAccount;
      private VIServer[] _server;

      #region Cmdlet parameters

      // Position 0 with ValueFromPipeline lets accounts be given positionally or piped in.
      [Parameter(Position = 0,
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(HostAccount) })]
      [ViParameter(Mandatory = true)]
      public HostAccount[] HostAccount
      {
         get { return _hostAccount; }
         set { _hostAccount = value; }
      }

      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }

      #endregion

      public RemoveVMHostAccount()
      {
         // Set here so it is ready before DoWork, where it is the first argument of every
         // confirmation message.
         _opName = Resources.Strings.Core_RemoveVmHostAccount_OperationName;
      }


      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_hostAccount);
         parameterName = "HostAccount";
         // Server resolves account names and also chooses the connections returned by
         // ConnectionListFromParameter.
         isServerParameterObnOnly = false;
      }

      public override System.Collections.Generic.List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }


      // Null means no affected-object types are declared for this cmdlet.
      protected override Type[] AffectedObjectTypes { get { return null; } }

      protected override System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string verbName = Resources.Strings.Core_RemoveVmHostAccount_DoWork_ActionCaption;

         // moList is enumerated directly with no null guard, unlike the switch and adapter
         // cmdlets.
         foreach (var hostAccount in moList)
         {
            // The message names the account kind: "group" for a HostGroupAccount, otherwise
            // "user", followed by the account Id.
            string msg = String.Format(Resources.Strings.Core_RemoveVmHostAccount_DoWork_ActionMessage, _opName,
                hostAccount is HostGroupAccount ? "group" : "user",
                ((VIAccount)hostAccount).Id);

            // With ConfirmImpact High this prompts by default; a declined account is skipped and
            // the loop moves on to the next one.
            if (ShouldProcess(msg, msg, verbName))
            {
               try
               {
                  // Only VimException is caught, so any other failure here ends the cmdlet.
                  client.SystemManagementService.RemoveHostAccount((HostAccountInterop)hostAccount);
               }
               catch (VimException vimException)
               {
                  // The error is written and the loop continues, so one failed account does not
                  // stop removal of the rest.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }

         // This cmdlet does not return Task object(s)
         return (new System.Collections.Generic.List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>());
      }
   }
}
