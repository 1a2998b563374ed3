/*
 * Removes vApps from the inventory, optionally deleting them from disk, as a confirmable cmdlet
 * built on VAppCmdletBase. DoWork first asks for confirmation of every vApp and only then starts
 * the removals, collecting one task for each successful call. The prompt wording comes from
 * _opName. The constructor sets it, and the DeletePermanently setter replaces it when the switch
 * is on.
 */
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Removes a VirtualApp entity from the inventory.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "VApp", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveVApp : VAppCmdletBase
   {
      /// <summary>
      /// Parameter to control whether the VirtualApp should be deleted
      /// from the disk or not.
      /// </summary>
      [Parameter]
      [Alias("DeleteFromDisk")]
      public SwitchParameter DeletePermanently
      {
         get
         {
            return _deletePermanently;
         }
         set
         {
            _deletePermanently = value;

            // Only a true value changes the wording; false keeps the remove-from-inventory text
            // set by the constructor.
            if (_deletePermanently)
            {
               _opName = Strings.Core_RemoveVApp_OperationName_RemoveFromDisk;
            }
         }
      }

      /// <summary>
      /// Backing field for DeletePermanently parameter
      /// </summary>
      private bool _deletePermanently;

      // Constructor.
      public RemoveVApp()
      {
         _opName = Strings.Core_RemoveVApp_OperationName_RemoveFromInventory;
      }

      #region Overrides

      /// <summary>
      /// Remove the VirtualApps given as an input.
      /// </summary>
      /// <param name="moList">The VirtualApp instances to remove.</param>
      /// <param name="client">The client to be used.</param>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // A null list is treated as empty, so the method returns an empty task list instead of
         // failing.
         List<VAppInterop> applications = (moList ?? new List<VIObjectCoreInterop>()).DowncastList<VIObjectCoreInterop, VAppInterop>();
         List<VAppInterop> vAppList = new List<VAppInterop>();

         // Every prompt is answered before any removal starts, and declined vApps never reach the
         // second loop.
         foreach (VAppInterop application in applications)
         {
            string msg = string.Format(Strings.Core_RemoveVApp_DoWork_ActionMessage, _opName, application.Name);
            if (ShouldProcess(msg, msg, Strings.Core_RemoveVApp_DoWork_ActionCaption))
            {
               vAppList.Add(application);
            }
         }

         // The capacity matches the confirmed count, which is the most tasks the loop can add.
         List<TaskInterop> tasks = new List<TaskInterop>(vAppList.Count);
         foreach (VAppInterop vApp in vAppList)
         {
            try
            {
               tasks.Add(client.VappService.RemoveVApp(vApp, DeletePermanently, ShouldRunAsync));
            }
            catch (VimException vimException)
            {
               // Failures are reported as non-terminating errors and the loop continues, so one
               // failed vApp does not stop the rest and adds no task to the result.
               _messageHelper.WriteNonTerminatingError(vimException);
            }
            catch (System.Exception e)
            {
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }
         return tasks;
      }
      #endregion
   }
}
