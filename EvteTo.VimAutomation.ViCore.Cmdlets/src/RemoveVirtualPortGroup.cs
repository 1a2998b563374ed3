/*
 * Removes distributed virtual port groups through the client's VirtualNetworkService, one per
 * confirmed ShouldProcess call. Port groups bound from the pipeline or position 0 are converted by
 * GetMoListFromCmdletParameter into the core interop list that DoWork receives for each client.
 * Nothing is written to the pipeline; a VimException for one port group becomes a non-terminating
 * error and the loop moves on to the next.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Deletes a distributed virtual port group port group from a distributed virtual switch.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)RemoveVirtualPortGroup.html" />
   [Cmdlet(VerbsCommon.Remove, "VirtualPortGroup", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class RemoveVirtualPortGroup : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Specifies the distributed port group.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public VirtualPortGroup[] VirtualPortGroup { get; set; }

      #endregion

      #region Overrides

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                     out string parameterName,
                                                     out bool isServerParameterObnOnly)
      {
         moList = VirtualPortGroup.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>();
         parameterName = nameof(VirtualPortGroup);
         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      public RemoveVirtualPortGroup()
      {
         // The localized operation name becomes the first argument of every action message built
         // in DoWork.
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveVirtualPortGroup_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The incoming list goes through CommonUtil.NullToDefault before being downcast to
         // VirtualPortGroupInterop, so each element must be a port group interop object.
         foreach (VirtualPortGroupInterop virtualPortGroup
            in CommonUtil.NullToDefault(moList).DowncastList<VIObjectCoreInterop, VirtualPortGroupInterop>())
         {
            string actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_RemoveCustomizationSpec_DoWork_ActionMessage"),
                                                 _opName, virtualPortGroup.Name);
            // With ConfirmImpact High the user is prompted under the default $ConfirmPreference,
            // and -WhatIf makes this return false so the removal is skipped.
            if (ShouldProcess(actionMessage, actionMessage, ResourceHelper.ResourceService.GetString("Core_RemoveVirtualPortGroup_DoWork_ActionCaption")))
            {
               try
               {
                  // The removal result is not written; the cmdlet declares void output.
                  client.VirtualNetworkService.RemoveVirtualPortGroup(virtualPortGroup);
               }
               catch (VimException ex)
               {
                  // Only VimException is caught here; other exceptions leave DoWork and stop the
                  // remaining port groups.
                  _messageHelper.WriteNonTerminatingError(ex);
               }
            }
         }

         // We don't need task support
         return new List<TaskInterop>();
      }
      #endregion
   }
}
