/*
 * Starts each vApp passed to the cmdlet through the vApp service after a ShouldProcess check per
 * vApp, and returns the created tasks to the base class. A vApp that fails with a VimException is
 * reported as a non-terminating error, and the remaining vApps are still processed.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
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
            _opName = Resources.Strings.Core_StartVApp_OperationName;
        }
        #endregion

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var tasksCreated = new List<TaskInterop>();
            foreach (var vapp in CommonUtil.DowncastList<VIObjectCoreInterop, VAppInterop>(CommonUtil.NullToDefault(moList)))
            {
                if (ShouldProcess(vapp.Name, _opName))
                {
                    try
                    {
                        // ShouldRunAsync is forwarded to the service; a null task is skipped, so
                        // the returned list holds only tasks the service actually returned.
                        var task = client.VappService.StartVApp(vapp, ShouldRunAsync);
                        if (task != null)
                        {
                            tasksCreated.Add(task);
                        }
                    }
                    catch (VimException e)
                    {
                        _messageHelper.WriteNonTerminatingError(e);
                    }
                }
            }

            return tasksCreated;
        }
    }

    #endregion
}
