/*
 * Stops host services through the client's SystemManagementService and writes each returned
 * service object to the pipeline. The bound HostService array reaches DoWork as core interop
 * objects via GetMoListFromCmdletParameter, and each stop runs only after ShouldProcess approves
 * it. A VimException for one service is reported as non-terminating so the loop continues with the
 * rest.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Stops a host service.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)StopVMHostService.html" />
   [Cmdlet(VerbsLifecycle.Stop, "VMHostService", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(HostService))]
   public class StopVMHostService : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the service object on the host.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public HostService[] HostService
      {
         get { return _hostService; }
         set { _hostService = value; }
      }

      private HostService[] _hostService;

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      public StopVMHostService()
      {
         // The localized operation name fills the first placeholder of the per-service action
         // message.
         _opName = ResourceHelper.ResourceService.GetString("Core_StopVMHostService_Ctor_OperationName");
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                     out string parameterName,
                                                     out bool isServerParameterObnOnly)
      {
         parameterName = nameof(HostService);
         moList = HostService.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>();
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Items are cast to HostServiceInterop by the foreach; any other element type throws
         // InvalidCastException.
         foreach (HostServiceInterop hostService
            in moList)
         {
            // Label is read after casting the interop object back to the public HostService type.
            string actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_StopVMHostService_DoWork_ActionMessage"),
               _opName, ((HostService)hostService).Label);
            // ConfirmImpact is High, so with the default $ConfirmPreference every stop prompts the
            // user, and -WhatIf skips it.
            if (ShouldProcess(actionMessage, actionMessage, ResourceHelper.ResourceService.GetString("Core_StopVMHostService_DoWork_ActionCaption")))
            {
               try
               {
                  // The true flag writes each element of a returned collection separately.
                  WriteObject(client.SystemManagementService.StopVMHostService(hostService), true);
               }
               catch (VimException ex)
               {
                  // Non-Vim exceptions are not caught here and stop processing of the remaining
                  // services.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // We don't need task support
         return new List<TaskInterop>();
      }
   }
}
