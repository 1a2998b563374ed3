/*
 * Stops vApps, asking for confirmation on each one by name with the operation name set in the
 * constructor. DoWork downcasts the incoming list to vApp interop objects and calls the vApp
 * service with the Force switch and the async flag. It keeps every non-null task returned. A
 * VimException for one vApp becomes a non-terminating error, and the remaining vApps are still
 * handled.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System.Management.Automation;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   [Cmdlet(VerbsLifecycle.Stop, "VApp", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VApp))]
   public class StopVApp : VAppCmdletBase
   {
      public StopVApp()
      {
         // Used as the action text in each ShouldProcess prompt in DoWork.
         _opName = Strings.Core_StopVApp_OperationName;
      }

      #region Parameters

      /// <summary>
      /// <para type="description">Forces  the vApp to stop by disabling the ability of the guest operating systems within the vApp to shut down gracefully.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Force
      {
         get { return _force; }

         set { _force = value; }
      }

      private bool _force;

      #endregion

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var vappList = CommonUtil.DowncastList<VIObjectCoreInterop, VAppInterop>(CommonUtil.NullToDefault(moList));

         var tasksCreated = new List<TaskInterop>();
         foreach (var vapp in vappList)
         {
            if (ShouldProcess(vapp.Name, _opName))
            {
               try
               {
                  // ShouldRunAsync is not overridden in this class, so its value comes from the
                  // base class.
                  var task = client.VappService.StopVApp(vapp, Force, ShouldRunAsync);
                  // A null result is skipped, so the returned list holds only real tasks.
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
}
