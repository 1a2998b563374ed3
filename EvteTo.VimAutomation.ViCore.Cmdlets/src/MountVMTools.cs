/*
 * Mounts the VM tools on a virtual machine given by its UID; the shared guest-cmdlet base supplies
 * everything except the single service call.
 */
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsData.Mount, "Tools")]
   [OutputType(typeof(void))]
   public class MountVMTools : VmGuestCmdletBase
   {
      public MountVMTools() {
         _opName = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_MountVmTools_OperationName;
      }

      /// <summary>
      /// The client is looked up by the connection part of the VM's distinguished name, and null is
      /// returned because the mount gives no task back to the base class.
      /// </summary>
      protected override TaskInterop ExecuteCmdlet(string vmUid) {
         EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceInterop viService = EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory.ViCoreService;

         var client = viService.ClientManager.TryGetClientByConnectionId(
            EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(vmUid));

         client.VmGuestService.MountVmTools(vmUid);

         return null;
      }
   }
}
