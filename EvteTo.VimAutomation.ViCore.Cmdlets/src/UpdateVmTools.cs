/*
 * Upgrades the guest tools of virtual machines through the guest service. VmGuestCmdletBase calls
 * ExecuteCmdlet with a VM uid. The method takes the connection DN from that uid, finds the
 * matching client, and calls UpdateVmTools, passing the NoReboot switch.
 */
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsData.Update, "Tools")]
   [OutputType(typeof(void))]
   public class UpdateVmTools : VmGuestCmdletBase
   {
      private bool _noReboot;
      private SwitchParameter _runAsync = false;

      public UpdateVmTools()
      {
         _opName = Resources.Strings.Core_UpdateVmTools_OperationName;
      }

      [Parameter]
      public SwitchParameter NoReboot
      {
         get { return _noReboot; }
         set { _noReboot = value; }
      }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// RunAsync has no effect inside ExecuteCmdlet; it reaches the base class only through this
      /// property.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override TaskInterop ExecuteCmdlet(string vmUid)
      {
         // The connection is found from the uid itself, so a VM from any connected server is
         // routed to the client that owns it.
         return ViCoreServiceFactory.ViCoreService.ClientManager
            .TryGetClientByConnectionId(DistinguishedName.GetConnectionDn(vmUid)).VmGuestService
            .UpdateVmTools(vmUid, _noReboot);
      }
   }
}
