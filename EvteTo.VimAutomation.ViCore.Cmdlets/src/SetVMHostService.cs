/*
 * Applies a startup policy to host services and writes the updated service objects. The bound
 * HostService array is converted to interop objects in GetMoListFromCmdletParameter, and DoWork
 * applies the single Policy value to every service in that list after a ShouldProcess check.
 * Errors are reported per service as non-terminating, so one failing service does not stop the
 * others.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Sets the HostService object's startup policy.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)SetVMHostService.html" />
   [Cmdlet(VerbsCommon.Set, "VMHostService", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(HostService))]
   public class SetVMHostService : BaseCmdlet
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

      /// <summary>
      /// <para type="description">Specifies the startup policy of the HostService object.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      public HostServicePolicy Policy
      {
         // Mandatory and shared by every service in the call; it is passed unchanged to
         // SetVMHostService.
         get { return _policy; }
         set { _policy = value; }
      }

      private HostService[] _hostService;
      private HostServicePolicy _policy;
      #endregion

      public SetVMHostService()
      {
         // Localized name inserted into each confirmation message.
         _opName = ResourceHelper.ResourceService.GetString("Core_SetVMHostService_Ctor_OperationName");
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                                     out string parameterName,
                                                                     out bool isServerParameterObnOnly)
      {
         // The conversion targets HostServiceInterop and is turned into an array before being
         // exposed as the core interop list.
         moList = _hostService.ConvertToVersion<HostServiceInterop>().ToArray();
         parameterName = nameof(HostService);
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (HostServiceInterop service
            in moList)
         {
            // The try block also covers building the message and ShouldProcess, so failures there
            // are caught per service too.
            try
            {
               string actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_SetVMHostService_DoWork_ActionMessage"),
                   _opName, ((HostService)service).Label);
               if (ShouldProcess(actionMessage, actionMessage, ResourceHelper.ResourceService.GetString("Core_SetVMHostService_DoWork_ActionCaption")))
               {
                  // The true flag enumerates a returned collection, emitting each service as its
                  // own pipeline object.
                  WriteObject(client.SystemManagementService.SetVMHostService(service, Policy), true);
               }
            }
            catch (VimException ex)
            {
               // VimException is reported without a connection id.
               MessageHelper.WriteNonTerminatingError(ex);
            }
            catch (Exception ex)
            {
               // Any other exception is also turned into a non-terminating error, tagged with the
               // client's connection id, so the loop goes on to the next service.
               MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
            }
         }

         // We don't need task support
         return new List<TaskInterop>();
      }
   }
}
