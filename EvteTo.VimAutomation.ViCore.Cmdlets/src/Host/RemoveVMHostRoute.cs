/*
 * Removes host network routes given through the VMHostRoute parameter or the pipeline, asking
 * confirmation for each one. GetMoListFromCmdletParameter converts the route array into the core
 * object list. DoWork then asks ShouldProcess for each route and passes it to the system
 * management service. A VimException on one route is written as a non-terminating error and does
 * not stop the loop.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Interfaces;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using VMH = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Remove, "VMHostRoute",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveVMHostRoute : BaseCmdlet
   {
      #region parameters
      /// <summary>
      /// This parameter is mandatory, so GetMoListFromCmdletParameter needs no null branch. Use the
      /// Route alias at the command line.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Route")]
      public VMHostRoute[] VMHostRoute
      {
         get { return _vmHostRoute; }
         set { _vmHostRoute = value; }
      }
      private VMHostRoute[] _vmHostRoute = null;
      #endregion
                  
      protected override System.Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // The parameter name is fixed, as this cmdlet has a single parameter set.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHostRoute);
         parameterName = "VMHostRoute";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string actionCaption = VMH.Core_SetVMHostRoute_DoWork_ActionCaption;

         // Each element is cast explicitly to VMHostRouteInterop; an element of any other type
         // would raise InvalidCastException.
         foreach ( VMHostRouteInterop vMHostRoute in moList )
         {
            // The message names the route's host by its VMHostId.
            string actionMessage = string.Format(VMH.Core_RemoveVMHostRoute_DoWork_ActionMessage, vMHostRoute.VMHostId);
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  client.SystemManagementService.RemoveVMHostRoute(vMHostRoute);
               }
               catch (VimException vEx)
               {
                     _messageHelper.WriteNonTerminatingError(vEx);
               }
            }
         }
         // Routes are removed by direct calls, not tasks, so an empty task list is returned.
         return new List<TaskInterop>();
      }
   }
}
