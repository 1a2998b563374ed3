/*
 * Implements a cmdlet that asks the guest OS of powered-on virtual machines to restart.
 * ExecuteCmdlet takes a VM uid, finds the client for that uid's connection and writes the restart
 * result straight to the pipeline instead of returning a task.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// Restarts the specified guest operating system for a virtual machine that is powered on.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Restart,
           "VMGuest",
           ConfirmImpact = ConfirmImpact.Medium,
           DefaultParameterSetName = "Vm",
           SupportsShouldProcess = true)]
   [OutputType(typeof(VMGuest))]
   public class RestartVmGuest : VmGuestCmdletBase
   {
      #region Constructors

      public RestartVmGuest()
      {
         _opName = Strings.Core_RestartVmGuest_OperationName;
      }

      #endregion

      #region Implementation of abstract methods

      protected override Interop.V1.Task.TaskInterop
         ExecuteCmdlet(string vmUid)
      {
         // The connection part of the uid, extracted by DistinguishedName.GetConnectionDn, selects
         // the client that handles this VM.
         VIAutomation vimClient = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(vmUid));
         WriteObject(vimClient.VmGuestService.RestartVmGuest(vmUid));
         // Returns null because the result has already been written, so no task is handed back.
         return null;
      }

      #endregion
   }
}
