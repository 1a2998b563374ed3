using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service.VApp;
using EvteTo.VimAutomation.ViCore.Types.V1.VApp;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    #region Start

    [Cmdlet(VerbsLifecycle.Start, Metadata.VApp,
        ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
    [OutputType(typeof(Types.V1.Inventory.VApp))]
    public class StartVApp : VAppCmdletBase
    {
        #region Constructors

        public StartVApp()
        {
            // The operation name is taken from resources and used by the shared base class.
            _opName = Resources.Strings.Core_StartVApp_OperationName;
        }
        #endregion
    }

    #endregion
}
