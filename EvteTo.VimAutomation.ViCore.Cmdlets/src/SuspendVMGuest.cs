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
   /// <para type="synopsis">Suspends a guest system.</para>
   /// <para type="description">
   /// Suspends the target operating system. To suspend the operating system,
   /// the target virtual machine must be powered on and EvteTo Tools must be installed.
   /// </para>
   /// <example>
   ///   <maml:title>Example 1</maml:title>
   ///   <maml:paragraph>
   ///     <maml:introText>To suspend the operating system for a virtual machine named TestVM that has EvteTo Tools installed, type:</maml:introText>
   ///       <maml:codeLine>PS C:\> Get-VM -Name TestVM | Suspend-VMGuest</maml:codeLine>
   ///       <maml:codeLine>PS C:\> Suspend-VMGuest -VM (Get-VM -Name TestVM)</maml:codeLine>
   ///   </maml:paragraph>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Suspend, "VMGuest", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium, DefaultParameterSetName = "Vm")]
   [OutputType(typeof(VMGuest))]
   public class SuspendVmGuest : VmGuestCmdletBase
   {
      public SuspendVmGuest()
      {
         // The operation name set here is used as the action text in the confirmation prompt.
         _opName = Strings.Core_SuspendVmGuest_OperationName;
      }

      protected override TaskInterop ExecuteCmdlet(string vmUid)
      {
         // The connection is found from the virtual machine's uid, so each guest is suspended
         // through its own server.
         string conId = DistinguishedName.GetConnectionDn(vmUid);

         VMGuest vmGuest = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(conId).
                              VmGuestService.SuspendVmGuest(vmUid);

         // The guest is written to the output right away. Because no task is returned, nothing is
         // left to wait on.
         WriteObject(vmGuest);

         return null;
      }
   }
}
