/*
 * Enables or disables each piped host firewall exception, according to the single mandatory
 * Enabled value. The constructor sets the operation name used in confirmation messages and keeps
 * Enabled out of the automatic parameter handling, so DoWork passes it itself. For each exception,
 * DoWork looks up the owning host by id to name it in the message, asks for confirmation, applies
 * the change and writes the returned exception to the pipeline. A VimException, including a
 * missing host, is written as a non-terminating error and the loop continues.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Set, "VMHostFirewallException" , ConfirmImpact = ConfirmImpact.Medium , SupportsShouldProcess = true )]
   [OutputType(typeof(VMHostFirewallException))]
   public class SetVMHostFirewallException : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      public SetVMHostFirewallException()
      {
         // This operation name is inserted first in every confirmation message built in DoWork.
         this._opName = Strings.Core_SetVMHostFirewallException_Ctor_OperationName;

         // We need to include this parameter in the skip list because in the
         // DoWork method we have to use and validate its value independently,
         // instead of always passing it to the web service.
         this._parameterBackupHelper.SetPropertySkipList(new string[] { "Enabled" });
      }


      /// <summary>
      /// Mandatory, so true or false is always explicit. The same value is applied to every
      /// exception in the call.
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public bool Enabled
      {
         get { return this._enabled; }
         set { this._enabled = value; }
      }

      /// <summary>
      /// The firewall exceptions to change; each one carries the VMHostId of its host.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public VMHostFirewallException[] Exception
      {
         get { return this._exception; }
         set { this._exception = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // This cmdlet works directly with PSObjects with type 
            // VMHostFirewallException, so there are no specific type of 
            // objects to work with.
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "Exception";
         // Reads through the Exception property, which returns _exception, and converts it to the
         // list DoWork later receives.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Exception);
         isServerParameterObnOnly = false;
      }


      protected override List<TaskInterop> DoWork( Interop.V1.VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList )
      {
         // Each element is cast to the firewall exception interop type, which exposes VMHostId and
         // Name.
         foreach (Interop.V1.Host.VMHostFirewallExceptionInterop firewallException in moList)
         {
            try
            {
               // Looks up the owning host by id; only the first match is used, and only for its
               // name in the message.
               List<Interop.V1.Inventory.VMHostInterop> vmHosts = client.InventoryService.GetVMHost(
                  new string[] { firewallException.VMHostId }, null, null, true, null, null, null, null, null);
               Interop.V1.Inventory.VMHostInterop host;
               if (vmHosts != null && vmHosts.Count > 0)
               {
                  host = vmHosts[0];
               }
               else
               {
                  // Thrown inside the try, so the catch below turns a missing host into a
                  // non-terminating error for this exception alone.
                  throw new VimException(
                     "Core_SetVMHostFirewallException_DoWork_HostNotFound", 
                     ErrorCategory.ObjectNotFound,
                     Strings.Core_VMHostFirewallException_DoWork_HostNotFound, 
                     VimExceptionSeverity.Recoverable,
                     null, null, "", client.ConnectionId);
               }

               // The message combines the operation name, the exception's name and the host name,
               // in that order.
               string actionMsg = string.Format(
                           ResourceHelper.ResourceService.GetString("Core_SetVMHostFirewallException_DoWork_ActionMessage") , this._opName,
                           firewallException.Name , 
                           host.Name);
               if (this.ShouldProcess(actionMsg, actionMsg, "Perform operation?"))
               {
                     // The interop object is cast to the public firewall exception type before
                     // being passed with the Enabled value.
                     VMHostFirewallException resultException =
                       client.SystemManagementService.SetVMHostFirewallException(
                       (VMHostFirewallException)firewallException,
                       this._enabled);
                  // Each result is written immediately, so output appears per exception.
                  this.WriteObject(resultException);
               }
            }
            catch (VimException e)
            {
               this._messageHelper.WriteNonTerminatingError(e);
               continue;
            } 
         }
         // All results were written inside the loop, so no tasks are returned.
         return new List<TaskInterop>();
      }

      #region private members
      /// <summary>
      /// Backing field for Enabled; it is passed unchanged to every service call.
      /// </summary>
      private bool _enabled;
      private VMHostFirewallException[] _exception;
      #endregion
   }
}
