namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

   /// <summary>
   /// <para type="synopsis">Initiates shut down of a guest operating system.</para>
   /// <para type="description">
   /// Initiates shut down of a guest operating system on a virtual machine that has EvteTo Tools installed.
   /// To initiate shut down the virtual machine must be powered on.
   /// </para>
   /// <example>
   ///   <maml:title>Example 1</maml:title>
   ///   <maml:paragraph>
   ///     <maml:introText>Initiate shut down of the guest operating system on virtual machine named TestVM:</maml:introText>
   ///       <maml:codeLine>PS C:\> Get-VM -Name TestVM | Stop-VMGuest</maml:codeLine>
   ///       <maml:codeLine>PS C:\> Get-VM -Name TestVM 2 | Get-VMGuest | Stop-VmGuest</maml:codeLine>
   ///       <maml:codeLine>PS C:\> Stop-VmGuest (Get-VM -Name TestVM 2) </maml:codeLine>
   ///   </maml:paragraph>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "VMGuest", SupportsShouldProcess = true,
     ConfirmImpact = ConfirmImpact.High, DefaultParameterSetName = "Vm")]
   [OutputType(typeof(VMGuest))]
   public class StopVmGuest : VmGuestCmdletBase
   {
      public StopVmGuest()
      {
         // The operation name set here is used as the action text in the confirmation prompt.
         _opName = Strings.Core_ShutdownVmGuest_OperationName;
      }

      protected override TaskInterop ExecuteCmdlet(string vmUid)
      {
         // The connection is found from the virtual machine's uid, so each virtual machine is
         // handled through the server it belongs to.
         VMGuestInterop vmGuestInterop = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(vmUid)).
                              VmGuestService.ShutdownVmGuest(vmUid);

         // The guest is written to the output right away, so nothing remains for the base class to
         // do afterwards.
         WriteObject(vmGuestInterop);

         // Returns no task, because the guest result has already been written to the output.
         return null;
      }
   }
}
