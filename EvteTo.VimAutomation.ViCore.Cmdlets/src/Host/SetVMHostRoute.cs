using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using System.Net;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Modifies the route entries on the specified host.
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VMHostRoute", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new[] { typeof(VMHostRoute) })]
   public class SetVMHostRoute : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Parameters

      private VMHostRoute[] _vmHostRoute;
      #region VMHostRoute

      /// <summary>
      /// <para type="description">
      /// The route to be modified.
      /// </para>
      /// <para type="link">
      /// (<see cref="ViCore.Types.V1.Host.VMHostRoute"/> object.)
      /// </para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Route")]
      public VMHostRoute[] VMHostRoute
      {
         [DebuggerStepThrough]
         get { return this._vmHostRoute; }

         [DebuggerStepThrough]
         set
         {
            this._vmHostRoute = value;
         }
      }

      #endregion

      #region Destination

      /// <summary>
      /// <para type="description">
      /// IP address where the route leads to.
      /// </para>
      /// </summary>
      [Parameter]
      public IPAddress Destination
      {
         get { return this._destination; }

         set
         {
            this._destination = value;
         }
      }

      private IPAddress _destination = null;

      #endregion

      #region Gateway

      /// <summary>
      /// <para type="description">
      /// Gateway address to be used.
      /// </para>
      /// </summary>
      [Parameter]
      public IPAddress Gateway
      {
         get { return this._gateway; }

         set
         {
            this._gateway = value;
         }
      }

      private IPAddress _gateway = null;

      #endregion

      #region PrefixLength

      /// <summary>
      /// <para type="description">
      /// Network prefix part of the destination address.
      /// </para>
      /// </summary>
      [Parameter]
      public int? PrefixLength
      {
         get { return _prefixLength; }
         set
         {
            _prefixLength = value;
         }
      }
      int? _prefixLength = null;

      #endregion

      #endregion

      #region BaseCmdlet implementation

      /// <summary>
      /// Get all the objects affected by the operation
      /// <para>Used for support to process all objects wrapped by ObjectNavigationCmdlet</para>
      /// </summary>
      /// <returns>Array of affected types of object that the Cmdlet interacts with.</returns>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// Gets the ManagedObject list from the main list instead of cmdlet parameter
      /// </summary>
      /// <param name="moList"><see cref="IList"/> containing the involved <see cref="ManagedObjectInterop"/></param>
      /// <param name="parameterName">Name of the cmdlet parameter used to construct the complete mo list.</param>
      /// <param name="isServerParameterObnOnly">The server parameter is with ObnSupportAttribute.Obn.Only</param>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The pipeline route objects are the managed-object list, so each route carries its own
         // host and connection.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(this._vmHostRoute);
         parameterName = "VMHostRoute";
         // Routes resolve only from the objects passed in, so the Server parameter is not used to
         // look them up.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Cmdlet main logic
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string actionCaption = Resources.Strings.Core_SetVMHostRoute_DoWork_ActionCaption;

         // Each entry is cast to VMHostRouteInterop, so the list must hold only routes built from
         // the VMHostRoute parameter.
         foreach (VMHostRouteInterop route in moList)
         {
            string actionMessage = string.Format(Resources.Strings.Core_SetVMHostRoute_DoWork_ActionMessage, route.VMHostId);
            // Confirmation is asked once per route, so declining one route skips only that route
            // and the rest still run.
            if (ShouldProcess(actionMessage, actionMessage, actionCaption))
            {
               try
               {
                  // Null Destination, Gateway or PrefixLength are passed through as null, which
                  // leaves that part of the route as it is; true enumerates a returned collection
                  // into separate pipeline objects.
                  WriteObject(client.SystemManagementService.SetVMHostRoute(route, Destination, Gateway, PrefixLength), true);
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException vimException)
               {
                  // A failure on one route is written as a non-terminating error, so the remaining
                  // routes are still processed.
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
            }
         }
         // All work is synchronous, so there are no tasks to hand back to the base class.
         return new List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop>();
      }

      #endregion
   }
}
