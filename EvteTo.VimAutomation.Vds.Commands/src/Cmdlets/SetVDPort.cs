/*
 * Implements Set-VDPort, which renames ports or changes their descriptions. Unlike the task-based
 * cmdlets, DoWork gets each updated port straight back from the service after confirmation and
 * writes it to the pipeline itself, so it returns no task list.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Commands.Resources;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   [Cmdlet(VerbsCommon.Set, "VDPort", DefaultParameterSetName = DEFAULT_PARAMETER_SET, ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
   [OutputType(new Type[] { typeof(VDPort) })]
   public class SetVDPort : VDCmdletBase
   {
      #region Parameters

      ///////////////////////////////////////////////////////////////////////
      //
      // Cmdlet parameters
      //
      ///////////////////////////////////////////////////////////////////////

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public VDPort[] VDPort { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Name { get; set; }

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ValidateNotNullOrEmpty]
      public string Description { get; set; }

      #endregion

      #region Protected members
      // The ports are passed to the base class as they came in, under the parameter name "VDPort".
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPort);
         parameterName = "VDPort";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // Every item must be a VDPortInterop, or the cast throws.
         foreach (VIObjectCoreInterop vido in moList)
         {
            VDPortInterop vdpi = (VDPortInterop)vido;
            // GetConfirmMessage receives the names of the two settable parameters; the message
            // does not depend on the port, yet it is built again on each pass.
            string message = GetConfirmMessage(new string[] { "Name", "Description" });
            // Both the confirmation and the parameter-set check must pass before the port is
            // changed.
            if (ShouldProcess("VDPort", message) && ParameterSetName == DEFAULT_PARAMETER_SET)
            {
               try
               {
                  // Name and Description are handed over as bound, and each is null when not
                  // given.
                  VDPortInterop resultVdp = client.VDPortgroupService.SetVDPort(vdpi, Name, Description);
                  // Only a non-null result is written to the pipeline.
                  if (resultVdp != null)
                  {
                     WriteObject(resultVdp);
                  }
               }
               catch (VimException.VimException viError)
               {
                  // Errors are caught inside the loop, so a failure on one port still lets the
                  // loop go on to the next.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(viError);
               }
               catch (Exception exc)
               {
                  _messageHelper.WriteNonTerminatingError(exc, client.VIClient.ConnectionId);
               }
               
            }
         }
         // Null because results were already written above and no tasks were started.
         return null;
      }

      #endregion
   }
}
