/*
 * Defines Restart-CIVApp and Restart-CIVAppGuest, which share VAppOperationBaseCmdlet and differ
 * only in which VAppService method each returns as its VAppOperation delegate.
 */
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VApp
{
   [Cmdlet(VerbsLifecycle.Restart, "CIVApp", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(CIVApp))]
   public class RestartCIVApp: VAppOperationBaseCmdlet
   {
      /// <summary>
      /// The method group is bound to the VAppService of the client passed in, so the delegate acts
      /// through that client.
      /// </summary>
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.RestartVapp;
   }
   
   [Cmdlet(VerbsLifecycle.Restart, "CIVAppGuest", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(CIVApp))]
   public class RestartCIVAppGuest : VAppOperationBaseCmdlet
   {
      protected override VAppOperation GetOperation(CIClient client) => client.VAppService.RestartVappGuest;
   }
}
