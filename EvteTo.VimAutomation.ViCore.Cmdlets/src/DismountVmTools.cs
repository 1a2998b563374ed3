/*
 * Dismounts the tools from a virtual machine: ExecuteCmdlet, inherited from VmGuestCmdletBase,
 * gets a VM uid, finds the client for that VM's connection and calls its guest service.
 */
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Authentication;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsData.Dismount, Utils.BaseNouns.Tools)]
   [OutputType(typeof(void))]
   public class DismountVmTools : VmGuestCmdletBase
   {
      public DismountVmTools() {
         _opName = Strings.Core_DismountVmTools_OperationName;
      }

      #region BaseCmdlet overrides

      protected override TaskInterop ExecuteCmdlet(string vmUid)
      {
         // The connection id comes from the uid itself, so no Server lookup is needed, and null is
         // returned in place of a task.
         var dn = DistinguishedName.GetConnectionDn(vmUid);
         var connection = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(dn);
         connection.VmGuestService.DismountVmTools(vmUid);
         return null;
      }

      #endregion
   }
}
