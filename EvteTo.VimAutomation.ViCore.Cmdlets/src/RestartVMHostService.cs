/*
 * Restarts host services through the client's SystemManagementService and writes each returned
 * service object. GetMoListFromCmdletParameter turns the bound HostService array into core interop
 * objects, and DoWork then walks that list per client, asking ShouldProcess before each restart. A
 * VimException on one service is written as a non-terminating error and processing continues with
 * the next.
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
   /// Restarts a host service.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)RestartVMHostService.html" />
   [Cmdlet(VerbsLifecycle.Restart, "VMHostService", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(HostService))]
   public class RestartVMHostService : BaseCmdlet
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

      public RestartVMHostService()
      {
         // Unlike the other host service cmdlets, the operation name comes from the strongly typed
         // Strings class rather than a ResourceHelper lookup.
         _opName = Strings.Core_RestartVMHostService_Ctor_OperationName;
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         parameterName = nameof(HostService);
         moList = _hostService.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>();
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Each element is cast to HostServiceInterop by the foreach; an element of another type
         // throws InvalidCastException.
         foreach (HostServiceInterop hostService
            in moList)
         {
            // The same object is cast back to the public HostService type to read its Label for
            // the prompt.
            string actionMessage = string.Format(Strings.Core_RestartVMHostService_DoWork_ActionMessage,
               _opName, ((HostService)hostService).Label);
            // ConfirmImpact is High, so under the default preference each restart prompts.
            if (ShouldProcess(actionMessage, actionMessage, Strings.Core_RestartVMHostService_DoWork_ActionCaption))
            {
               try
               {
                  // WriteObject is called without enumeration, so whatever RestartVMHostService
                  // returns is emitted as one pipeline object.
                  WriteObject(client.SystemManagementService.RestartVMHostService(hostService));
               }
               catch (VimException ex)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // We don't need task support
         return new List<TaskInterop>();
      }
   }
}
